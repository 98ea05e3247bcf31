/*
 * Stand-in for the SunnyUI control library, which is not served on NuGet: each control is the plain
 * Windows Forms control it stands for, with only what the plug-in's forms call.
 */
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UITabControl : TabControl { }

    public class UITextBox : TextBox { }

    public class UILabel : Label { }

    public class UISymbolButton : Button { }

    public class UICheckBox : CheckBox { }

    public class UIComboBox : ComboBox { }

    /// <summary>
    /// A dialog with OK and Cancel at its foot; the derived form's designer wires btnOK's Click.
    /// </summary>
    public class UIEditForm : Form
    {
        protected Button btnOK;
        protected Button btnCancel;

        public UIEditForm()
        {
            var panel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
            btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK };
            panel.Controls.Add(btnCancel);
            panel.Controls.Add(btnOK);
            Controls.Add(panel);
        }
    }
}
