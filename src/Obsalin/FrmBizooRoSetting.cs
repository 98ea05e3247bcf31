/*
 * Edits the session's AppSettings. On Load, SetCfg copies the current settings into the controls.
 * Reset refills the controls from a new AppSettings. OK checks the six interval boxes and writes
 * the controls back to Session.Cfg. Changes to the phone format or the prefix list are written to
 * Session.Cfg at once and rebuild a preview label through SetFilterPhoneInitial. SdhInit stops
 * that rebuild until Load has filled the controls.
 */
using System;
using System.Collections.Generic;
using ExtensionMethods;
using Sunny.UI;

namespace Obsalin
{
    public partial class FrmBizooRoSetting : UIEditForm
    {
        /// <summary>
        /// Settings are written straight into Session.Cfg: the phone format, the prefixes and the
        /// phone-only flag on each change, and everything else in btnOK_Click.
        /// </summary>
        private AppSession Session;
        /// <summary>
        /// Stays false while Load runs SetCfg, so the change handlers that SetCfg fires skip the
        /// preview rebuild; Load then runs it once.
        /// </summary>
        private bool SdhInit = false;

        private System.ComponentModel.IContainer components = null;
        private UITabControl Tab1;
        private System.Windows.Forms.TabPage TabOptions;
        private System.Windows.Forms.TabPage TabFilters;
        private UITextBox FilterUrls;
        private UILabel LblFilterUrls;
        private UILabel LblSecond1;
        private UITextBox IntervalListMin;
        private UILabel LblIntervalList;
        private UILabel LblDash1;
        private UITextBox IntervalListMax;
        private UILabel LblDash2;
        private UITextBox IntervalNextPageMax;
        private UILabel LblSecond2;
        private UITextBox IntervalNextPageMin;
        private UILabel LblIntervalNextPage;
        private UILabel LblDash3;
        private UITextBox IntervalDetailMax;
        private UILabel LblSecond3;
        private UITextBox IntervalDetailMin;
        private UILabel LblIntervalDetail;
        private UISymbolButton BtnReset;
        private UITextBox Password;
        private UILabel LblPassword;
        private UITextBox Username;
        private UILabel LblUsername;
        private UILabel LblLogin;
        private UILabel LblInterval;
        private UILabel LblOptions;
        private UICheckBox IsSaveOnlyHasPhone;
        private UILabel FilterPhoneInitialInfo;
        private UITextBox FilterPhoneInitial;
        private UILabel LblPhoneFormat;
        private UILabel LblFilterPhoneInitial;
        private UIComboBox PhoneFormat;

        public FrmBizooRoSetting(AppSession session)
        {
            InitializeComponent();
            Session = session;

            // Gives the tab pages the form's own back color.
            TabOptions.BackColor = BackColor;
            TabFilters.BackColor = BackColor;

            // Adds the form to App.TranslateForms and applies the current language texts straight
            // away.
            App.TranslateForms.Add(this);
            TranslateForm();
        }
        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This stores the setting on every selection change, not only on OK.
            Session.Cfg.PhoneFormat = PhoneFormat.Text;
            if (SdhInit) SetFilterPhoneInitial();
        }
        private void FrmBizooRoSetting_Load(object sender, EventArgs e)
        {
            // SetCfg must run before SdhInit is set, so the handlers it fires do not rebuild the
            // preview from half-filled controls.
            SetCfg(Session.Cfg);
            SdhInit = true;
            SetFilterPhoneInitial();
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            // Only the controls are reset. Selection and text change handlers still write the
            // phone format, the prefixes and a changed phone-only flag into Session.Cfg. The other
            // values reach it only through OK.
            var defaultCfg = new AppSettings();
            SetCfg(defaultCfg);
        }

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Marks the stage reached, and the debug message in the catch block includes it.
            int i = 0;
            try
            {
                Session.Cfg.PhoneFormat = PhoneFormat.Text;
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;

                i = 2;
                // Only an exact "0" is replaced by a default before validation. For example, "0"
                // in the list minimum becomes "600", while "00" stays as typed.
                if (IntervalListMin.Text == "0") IntervalListMin.Text = "600";

                if (IntervalListMax.Text == "0") IntervalListMax.Text = "900";

                if (IntervalNextPageMin.Text == "0") IntervalNextPageMin.Text = "600";

                if (IntervalNextPageMax.Text == "0") IntervalNextPageMax.Text = "1200";

                if (IntervalDetailMin.Text == "0") IntervalDetailMin.Text = "5";

                if (IntervalDetailMax.Text == "0") IntervalDetailMax.Text = "15";

                if (StringHelper.Right(FilterUrls.Text, 1) == "がぎぐ") FilterUrls.Text = FilterUrls.Text.Left(FilterUrls.Text.Length - 1);

                i = 3;
                // The first box that does not parse as an int sets DialogResult to None so the
                // form stays open. It then focuses that box, shows a message and returns before
                // the writes below. The phone format and prefixes were already stored above.
                foreach (var box in new[] { IntervalListMin, IntervalListMax, IntervalNextPageMin, IntervalNextPageMax, IntervalDetailMin, IntervalDetailMax })
                {
                    if (int.TryParse(box.Text, out _)) continue;
                    DialogResult = System.Windows.Forms.DialogResult.None;
                    box.Focus();
                    System.Windows.Forms.MessageBox.Show(this, CT.Current.IntervalNotNumber, Text);
                    return;
                }
                Session.Cfg.Username = Username.Text;  
                // Stored through EncryptRSA; SetCfg reverses it with DecryptRSA when filling the
                // box.
                Session.Cfg.Password = Password.Text.EncryptRSA("");
                Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
                // Convert.ToInt32 cannot fail here because every box passed TryParse. Nothing
                // checks that a minimum is not above its maximum.
                Session.Cfg.IntervalListMin = Convert.ToInt32(IntervalListMin.Text);
                Session.Cfg.IntervalListMax = Convert.ToInt32(IntervalListMax.Text);
                Session.Cfg.IntervalNextPageMin = Convert.ToInt32(IntervalNextPageMin.Text);
                Session.Cfg.IntervalNextPageMax = Convert.ToInt32(IntervalNextPageMax.Text);
                Session.Cfg.IntervalDetailMin = Convert.ToInt32(IntervalDetailMin.Text);
                Session.Cfg.IntervalDetailMax = Convert.ToInt32(IntervalDetailMax.Text);
                Session.Cfg.FilterUrls = FilterUrls.Text;
                // Records when the settings were last changed.
                Session.LastUpdate = DateTime.Now;
            }
            catch (Exception ex)
            {
                // The exception is logged with the stage number and is not rethrown.
                App.Debug(String.Format("BtnExit_Click / {0} : {1}", i, ex.Message), "␥␂␊␃");
            }
        }
        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if (SdhInit) SetFilterPhoneInitial();
        }

        public void SetCfg(AppSettings cfg)
        {
            Username.Text = cfg.Username;
            // The box is cleared first, so an empty stored password leaves it empty instead of
            // keeping the previous text.
            Password.Text = "";
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);
            if (string.IsNullOrEmpty(cfg.Password) == false) Password.Text = cfg.Password.DecryptRSA("");

            IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;
            IntervalListMin.Text = cfg.IntervalListMin.ToString();
            IntervalListMax.Text = cfg.IntervalListMax.ToString();
            IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
            IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();
            IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
            IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();
            FilterUrls.Text = cfg.FilterUrls;
        }
        public void TranslateForm()
        {
            // Only the controls listed here get translated texts; the phone format labels keep
            // their designer text.
            var t = CT.Current;
            this.Text = t.Options;
            TabOptions.Text = t.Options;
            TabFilters.Text = t.Filters;

            LblLogin.Text = t.Login;
            LblUsername.Text = t.Username;
            LblPassword.Text = t.Password;
            LblOptions.Text = t.Options;
            IsSaveOnlyHasPhone.Text = t.IsSaveOnlyHasPhone;
            LblInterval.Text = t.Interval;
            LblIntervalList.Text = t.GetList;
            LblIntervalNextPage.Text = t.NextPage;
            LblIntervalDetail.Text = t.GetDetail;
            LblSecond1.Text = t.Seconds;
            LblSecond2.Text = t.Seconds;
            LblSecond3.Text = t.Seconds;
            LblFilterUrls.Text = t.FilterBlockedUrls;
            BtnReset.Text = t.ResetDefault;
        }
        /// <summary>
        /// Builds the preview of phone prefixes. It first cleans the prefix text and stores it in
        /// Session.Cfg. If both the format and the prefix text are non-empty, it takes what
        /// GetBetween returns for "&lt;&lt;" and "&gt;&gt;" in the format. Each prefix line gets
        /// that text in front and a fixed suffix after, and the entries are joined with
        /// "&lt;/br&gt;". So two prefix lines give two joined entries.
        /// </summary>
        public void SetFilterPhoneInitial()
        {
            string r = "";
            try
            {
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace("Պ", "");

                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;

                if (!string.IsNullOrEmpty(PhoneFormat.Text) && string.IsNullOrEmpty(FilterPhoneInitial.Text) == false)
                {
                    var c = PhoneFormat.Text.GetBetween("<<", ">>");

                    if (string.IsNullOrEmpty(FilterPhoneInitial.Text) == false)
                    {
                        // Splitting on Environment.NewLine with StringSplitOptions.None keeps
                        // blank lines, so an empty line still yields an entry made of the format
                        // part and the suffix.
                        var ss = FilterPhoneInitial.Text.Split(Environment.NewLine, StringSplitOptions.None);
                        var list = new List<string>();
                        foreach (var s in ss)
                        {
                            list.Add(c + s + "背景");
                        }
                        r = string.Join("</br>", list);
                    }
                }
            }
            catch (Exception ex)
            {
                App.Debug("FilterPhoneInitialInfo_TextChanged : " + ex.Message, "⚑Lannodex⚑");
            }
            // Runs even after an exception or when nothing was built. With an empty r, the label
            // starts with "</br>" followed by the PhoneInitial text.
            FilterPhoneInitialInfo.Text = r + "</br>" + CT.Current.PhoneInitial;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only on an explicit Dispose, then lets
            // the base form release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
