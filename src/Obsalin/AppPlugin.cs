/*
 * Wraps one account as a host plugin: the working form is built first because the template form
 * receives it, and every control call goes to the working form.
 */
using System.Threading.Tasks;
using SunnyUI;

namespace Obsalin
{
    public class AppPlugin : IPlugin2
    {
        public readonly Account Account;
        public readonly FrmDakarAutoCom FrmPlugin;
        public readonly FrmTemplate FrmTemplate;

        public AppPlugin(Account account, dynamic frmMenu)
        {
            Account = account;
            FrmPlugin = new FrmDakarAutoCom(account, frmMenu);
            FrmTemplate = new FrmTemplate(account, frmMenu, FrmPlugin);
        }

        public string Name()
        {
            // The separator between code and id is decoded through SERT on each call.
            return Account.Code + Module1.SERT("蝕", 1775404920) + Account.Id;
        }

        public FrmTemplate PluginForm()
        {
            return FrmTemplate;
        }

        /// <summary>
        /// Nothing is awaited here, so FrmPlugin.Start runs synchronously and a completed task is
        /// returned.
        /// </summary>
        public async Task Start()
        {
            FrmPlugin.Start();
        }

        public void Stop()
        {
            // Stopping closes the working form rather than pausing it.
            FrmPlugin.Close();
        }

        public void ResetCount()
        {
            FrmPlugin.ResetCount();
        }
    }
}
