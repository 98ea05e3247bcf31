/*
 * Exercises FrmBizooRoSetting opened without a modal loop. Load fills the controls from the
 * session's AppSettings, some handlers write straight into those settings, Reset shows the
 * defaults and OK writes the fields back. Controls are reached through the dialog's fields by
 * reflection; Get<TextBox> works because each Sunny.UI control derives the matching Windows Forms
 * control. The test that expects a message box closes it from a timer that ticks while the box
 * blocks.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ExtensionMethods;
using Xunit;

namespace Obsalin.Tests
{
    public class SettingsDialogTests
    {
        private static FrmBizooRoSetting Open(AppSession session)
        {
            var form = new FrmBizooRoSetting(session);
            // Show is used, not ShowDialog, so Load runs and the test keeps control of the thread.
            form.Show();
            return form;
        }

        [Fact]
        public void LoadShowsTheSettingsWithThePasswordDecrypted()
        {
            // The stored password is already encrypted, so Load must decrypt it for the box to
            // read "pw".
            var cfg = new AppSettings { Username = "alice", Password = "pw".EncryptRSA(""), IntervalListMin = 30 };
            var session = new AppSession("DKR", "Dakar", cfg);

            using (var form = Open(session))
            {
                Assert.Equal("alice", Ui.Get<TextBox>(form, "Username").Text);
                Assert.Equal("pw", Ui.Get<TextBox>(form, "Password").Text);
                Assert.Equal("30", Ui.Get<TextBox>(form, "IntervalListMin").Text);
                Assert.Equal(cfg.PhoneFormat, Ui.Get<ComboBox>(form, "PhoneFormat").Text);
                Assert.Equal(CT.Current.Options, form.Text);

                Ui.Get<CheckBox>(form, "IsSaveOnlyHasPhone").Checked = true;
                // The check box handler writes into the same AppSettings instance the session was
                // given, before any OK.
                Assert.True(cfg.IsSaveOnlyHasPhone);
            }
        }

        [Fact]
        public void OkWritesTheFieldsBackWithDefaultsForZeroAndThePasswordEncrypted()
        {
            var session = new AppSession("DKR", "Dakar", new AppSettings { IntervalDetailMax = 99 });

            using (var form = Open(session))
            {
                Ui.Get<TextBox>(form, "Username").Text = "bob";
                Ui.Get<TextBox>(form, "Password").Text = "new";
                // Zero means default: 0 becomes 600 here and 15 for IntervalDetailMax, not the
                // earlier 99.
                Ui.Get<TextBox>(form, "IntervalListMin").Text = "0";
                Ui.Get<TextBox>(form, "IntervalDetailMax").Text = "0";
                Ui.Get<TextBox>(form, "FilterUrls").Text = "a.com";
                Ui.Get<Button>(form, "btnOK").PerformClick();
            }

            var cfg = session.Cfg;
            Assert.Equal("bob", cfg.Username);
            // The password is stored encrypted: it differs from the typed text, yet decrypting it
            // with the test's key gives that text back.
            Assert.NotEqual("new", cfg.Password);
            Assert.Equal("new", cfg.Password.DecryptRSA(""));
            Assert.Equal(600, cfg.IntervalListMin);
            Assert.Equal(15, cfg.IntervalDetailMax);
            Assert.Equal("a.com", cfg.FilterUrls);
        }

        [Fact]
        public void ResetShowsTheDefaults()
        {
            var session = new AppSession("DKR", "Dakar", new AppSettings { Username = "alice", IntervalNextPageMax = 7 });

            using (var form = Open(session))
            {
                // Username "alice" goes back to "" and IntervalNextPageMax 7 to 1200, the values
                // of a new AppSettings.
                Ui.Get<Button>(form, "BtnReset").PerformClick();

                Assert.Equal("", Ui.Get<TextBox>(form, "Username").Text);
                Assert.Equal("1200", Ui.Get<TextBox>(form, "IntervalNextPageMax").Text);
                Assert.Equal(new AppSettings().PhoneFormat, Ui.Get<ComboBox>(form, "PhoneFormat").Text);
            }
        }

        [Fact]
        public void ANonNumberIsShownAndKeepsTheDialogOpenWithNothingSaved()
        {
            var session = new AppSession("DKR", "Dakar", new AppSettings());
            Form message = null;

            using (var form = Open(session))
            {
                var timer = new Timer { Interval = 300 };
                timer.Tick += (s, e) =>
                {
                    timer.Stop();
                    // The newest open form must be the message, not the dialog; closing it lets
                    // the blocked OK click return.
                    message = Application.OpenForms.Cast<Form>().Last();
                    message.Close();
                };
                timer.Start();
                Ui.Get<TextBox>(form, "Username").Text = "carol";
                Ui.Get<TextBox>(form, "IntervalListMin").Text = "45";
                Ui.Get<TextBox>(form, "IntervalListMax").Text = "abc";
                Ui.Get<Button>(form, "btnOK").PerformClick();
                timer.Stop();

                Assert.True(message != null && message != form);
                // None means the dialog stayed open.
                Assert.Equal(DialogResult.None, form.DialogResult);
            }

            // Neither "carol" nor "45", both entered before the bad field, reached the settings,
            // so all fields are checked before any is written.
            Assert.Equal("", session.Cfg.Username);
            Assert.Equal(600, session.Cfg.IntervalListMin);
        }

        [Fact]
        public void PreviewFollowsThePhoneFormatAndTheInitials()
        {
            var session = new AppSession("DKR", "Dakar", new AppSettings());

            using (var form = Open(session))
            {
                var format = Ui.Get<ComboBox>(form, "PhoneFormat");
                var info = Ui.Get<Label>(form, "FilterPhoneInitialInfo");
                Ui.Get<TextBox>(form, "FilterPhoneInitial").Text = "77" + Environment.NewLine + "78";

                // With "+221 xx xxx xx xx <<+221>>" each initial line gets the format's prefix, so
                // 77 shows as +22177.
                Assert.Contains("+22177", info.Text);
                Assert.Contains("+22178", info.Text);
                Assert.EndsWith(CT.Current.PhoneInitial, info.Text);

                // Index 1 is the 00221 format, so 77 now shows as 0022177; the format and the
                // initials are already in the settings without OK.
                format.SelectedIndex = 1;
                Assert.Contains("0022177", info.Text);
                Assert.Equal(format.Text, session.Cfg.PhoneFormat);
                Assert.Equal("77" + Environment.NewLine + "78", session.Cfg.FilterPhoneInitial);
            }
        }
    }

    internal static class Ui
    {
        /// <summary>
        /// A control that a form keeps in a private field, found by the field's name.
        /// </summary>
        public static T Get<T>(object form, string name)
        {
            // The loop walks up the base types because reflection on a derived type does not
            // return private fields declared in a base class.
            for (var type = form.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null) return (T)field.GetValue(form);
            }
            throw new ArgumentException(name);
        }
    }
}
