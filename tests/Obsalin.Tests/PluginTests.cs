/*
 * Drives AppPlugin through the calls the host's menu makes and checks what they do to the working
 * form and its session. Each test builds a fresh plugin for one account. Tests run one at a time,
 * since the dialog test finds its form through the shared Application.OpenForms list. The options
 * test clicks a button that opens a modal dialog, so a Windows Forms timer, ticking inside that
 * dialog's message loop, fills in the dialog and confirms it.
 */
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Obsalin;
using SunnyUI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Obsalin.Tests
{
    public class PluginTests
    {
        private static AppPlugin NewPlugin()
        {
            // A bare Form is passed as the menu; only the account's code and name reach the
            // session.
            return new AppPlugin(new Account { Code = "DKR", Id = "42", Name = "Dakar" }, new Form());
        }

        [Fact]
        public void NameJoinsCodeAndIdWithOneDecodedSeparator()
        {
            var name = NewPlugin().Name();

            // Only the shape is pinned, not the separator: 3 + 1 + 2 = 6 characters, with one
            // character between code and id.
            Assert.Equal("DKR".Length + 1 + "42".Length, name.Length);
            Assert.StartsWith("DKR", name);
            Assert.EndsWith("42", name);
            Assert.NotEqual('蝕', name[3]);
        }

        [Fact]
        public void PluginFormHoldsTheWorkingForm()
        {
            var plugin = NewPlugin();

            // Controls is a non-generic collection, hence the Cast before Contains.
            Assert.Contains(plugin.FrmPlugin, plugin.PluginForm().Controls.Cast<Control>());
            Assert.Equal("DKR", plugin.FrmPlugin.Session.Code);
            Assert.Equal("Dakar", plugin.FrmPlugin.Session.Name);
        }

        [Fact]
        public async Task StartBeginsARunWithPagingResetAndLeavesARunningOneAlone()
        {
            var plugin = NewPlugin();
            var session = plugin.FrmPlugin.Session;
            session.IsStopScroll = true;
            session.Page = 5;
            session.ScrollKe = 3;

            await plugin.Start();

            Assert.True(session.IsProcessing);
            Assert.False(session.IsStopScroll);
            Assert.Equal(1, session.Page);
            Assert.Equal(1, session.ScrollKe);

            // The first run is still going, so the second Start must keep page 4 rather than set
            // it back to 1.
            session.Page = 4;
            await plugin.Start();
            Assert.Equal(4, session.Page);
        }

        [Fact]
        public void ResetCountZeroesTheCounts()
        {
            var plugin = NewPlugin();
            var session = plugin.FrmPlugin.Session;
            session.JmlInsert = 3;
            session.JmlUpdate = 2;
            session.JmlIgnored = 1;

            plugin.ResetCount();

            Assert.Equal(0, session.JmlInsert + session.JmlUpdate + session.JmlIgnored);
        }

        [Fact]
        public void StopDisposesTheWorkingForm()
        {
            var plugin = NewPlugin();
            plugin.PluginForm().Show();

            plugin.Stop();

            Assert.True(plugin.FrmPlugin.IsDisposed);
        }

        [Fact]
        public void OptionsButtonOpensTheSettingsOfTheSession()
        {
            var plugin = NewPlugin();
            plugin.PluginForm().Show();
            var timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                // Single throws unless exactly one settings dialog is open when the timer ticks.
                var dialog = Application.OpenForms.OfType<FrmBizooRoSetting>().Single();
                Ui.Get<TextBox>(dialog, "Username").Text = "alice";
                // OK closes the modal dialog, so the PerformClick below returns and the assertion
                // can run.
                Ui.Get<Button>(dialog, "btnOK").PerformClick();
            };
            timer.Start();

            Ui.Get<Button>(plugin.FrmPlugin, "BtnOptions").PerformClick();

            Assert.Equal("alice", plugin.FrmPlugin.Session.Cfg.Username);
            plugin.PluginForm().Close();
        }
    }
}
