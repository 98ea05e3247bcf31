/*
 * Stand-in for the host program, run as `Host.exe CODE ID`: its one window is the host's menu, which
 * loads one account's plug-in, shows its form and sends it Start, Stop and Reset count.
 */
using System;
using System.Windows.Forms;
using Obsalin;
using SunnyUI;

namespace Host
{
    public class FrmMenu : Form
    {
        private readonly AppPlugin Plugin;

        public FrmMenu(string code, string id)
        {
            Plugin = new AppPlugin(new Account { Code = code, Id = id, Name = code }, this);
            Text = Plugin.Name();
            Width = 700;
            Height = 500;

            var template = Plugin.PluginForm();
            template.TopLevel = false;
            template.FormBorderStyle = FormBorderStyle.None;
            template.Dock = DockStyle.Fill;
            Controls.Add(template);
            template.Show();

            var bar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 35 };
            bar.Controls.Add(Button("Start", () => Plugin.Start()));
            bar.Controls.Add(Button("Stop", Plugin.Stop));
            bar.Controls.Add(Button("Reset count", Plugin.ResetCount));
            Controls.Add(bar);
        }

        private static Button Button(string text, Action click)
        {
            var button = new Button { Text = text, AutoSize = true };
            button.Click += (s, e) => click();
            return button;
        }

        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.Run(new FrmMenu(args[0], args[1]));
        }
    }
}
