/*
 * Stand-in for the host program's plug-in contract: the interface a plug-in implements, the account
 * it works for and the template form that holds its working form.
 */
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SunnyUI
{
    public interface IPlugin2
    {
        string Name();
        FrmTemplate PluginForm();
        Task Start();
        void Stop();
        void ResetCount();
    }

    public class Account
    {
        public string Code { get; set; }
        public string Id { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// The host's template form: it takes the plug-in's working form in and shows it filling the
    /// template.
    /// </summary>
    public class FrmTemplate : Form
    {
        public FrmTemplate(Account account, dynamic frmMenu, Form pluginForm)
        {
            Text = account.Code;
            pluginForm.TopLevel = false;
            pluginForm.FormBorderStyle = FormBorderStyle.None;
            pluginForm.Dock = DockStyle.Fill;
            Controls.Add(pluginForm);
            pluginForm.Show();
        }
    }
}
