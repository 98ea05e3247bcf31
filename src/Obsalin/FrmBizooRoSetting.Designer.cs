namespace Obsalin
{
    partial class FrmBizooRoSetting
    {
        private void InitializeComponent()
        {
            this.Tab1 = new Sunny.UI.UITabControl();
            this.TabOptions = new System.Windows.Forms.TabPage();
            this.TabFilters = new System.Windows.Forms.TabPage();
            this.LblLogin = new Sunny.UI.UILabel();
            this.LblUsername = new Sunny.UI.UILabel();
            this.Username = new Sunny.UI.UITextBox();
            this.LblPassword = new Sunny.UI.UILabel();
            this.Password = new Sunny.UI.UITextBox();
            this.LblOptions = new Sunny.UI.UILabel();
            this.IsSaveOnlyHasPhone = new Sunny.UI.UICheckBox();
            this.LblInterval = new Sunny.UI.UILabel();
            this.LblIntervalList = new Sunny.UI.UILabel();
            this.IntervalListMin = new Sunny.UI.UITextBox();
            this.LblDash1 = new Sunny.UI.UILabel();
            this.IntervalListMax = new Sunny.UI.UITextBox();
            this.LblSecond1 = new Sunny.UI.UILabel();
            this.LblIntervalNextPage = new Sunny.UI.UILabel();
            this.IntervalNextPageMin = new Sunny.UI.UITextBox();
            this.LblDash2 = new Sunny.UI.UILabel();
            this.IntervalNextPageMax = new Sunny.UI.UITextBox();
            this.LblSecond2 = new Sunny.UI.UILabel();
            this.LblIntervalDetail = new Sunny.UI.UILabel();
            this.IntervalDetailMin = new Sunny.UI.UITextBox();
            this.LblDash3 = new Sunny.UI.UILabel();
            this.IntervalDetailMax = new Sunny.UI.UITextBox();
            this.LblSecond3 = new Sunny.UI.UILabel();
            this.BtnReset = new Sunny.UI.UISymbolButton();
            this.LblPhoneFormat = new Sunny.UI.UILabel();
            this.PhoneFormat = new Sunny.UI.UIComboBox();
            this.LblFilterPhoneInitial = new Sunny.UI.UILabel();
            this.FilterPhoneInitial = new Sunny.UI.UITextBox();
            this.FilterPhoneInitialInfo = new Sunny.UI.UILabel();
            this.LblFilterUrls = new Sunny.UI.UILabel();
            this.FilterUrls = new Sunny.UI.UITextBox();
            this.Tab1.SuspendLayout();
            this.TabOptions.SuspendLayout();
            this.TabFilters.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tab1
            // 
            this.Tab1.Controls.Add(this.TabOptions);
            this.Tab1.Controls.Add(this.TabFilters);
            this.Tab1.Location = new System.Drawing.Point(0, 0);
            this.Tab1.Size = new System.Drawing.Size(560, 380);
            // 
            // TabOptions
            // 
            this.TabOptions.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.LblLogin, this.LblUsername, this.Username, this.LblPassword, this.Password,
                this.LblOptions, this.IsSaveOnlyHasPhone, this.LblInterval,
                this.LblIntervalList, this.IntervalListMin, this.LblDash1, this.IntervalListMax, this.LblSecond1,
                this.LblIntervalNextPage, this.IntervalNextPageMin, this.LblDash2, this.IntervalNextPageMax, this.LblSecond2,
                this.LblIntervalDetail, this.IntervalDetailMin, this.LblDash3, this.IntervalDetailMax, this.LblSecond3,
                this.BtnReset });
            this.LblLogin.Location = new System.Drawing.Point(10, 10);
            this.LblLogin.AutoSize = true;
            this.LblUsername.Location = new System.Drawing.Point(20, 40);
            this.LblUsername.Size = new System.Drawing.Size(120, 23);
            this.Username.Location = new System.Drawing.Point(150, 40);
            this.Username.Size = new System.Drawing.Size(220, 23);
            this.LblPassword.Location = new System.Drawing.Point(20, 70);
            this.LblPassword.Size = new System.Drawing.Size(120, 23);
            this.Password.Location = new System.Drawing.Point(150, 70);
            this.Password.Size = new System.Drawing.Size(220, 23);
            this.Password.UseSystemPasswordChar = true;
            this.LblOptions.Location = new System.Drawing.Point(10, 105);
            this.LblOptions.AutoSize = true;
            this.IsSaveOnlyHasPhone.Location = new System.Drawing.Point(20, 130);
            this.IsSaveOnlyHasPhone.Size = new System.Drawing.Size(350, 23);
            this.IsSaveOnlyHasPhone.CheckedChanged += new System.EventHandler(this.IsSaveOnlyHasPhone_CheckedChanged);
            this.LblInterval.Location = new System.Drawing.Point(10, 165);
            this.LblInterval.AutoSize = true;
            this.LblIntervalList.Location = new System.Drawing.Point(20, 190);
            this.LblIntervalList.Size = new System.Drawing.Size(120, 23);
            this.IntervalListMin.Location = new System.Drawing.Point(150, 190);
            this.IntervalListMin.Size = new System.Drawing.Size(70, 23);
            this.LblDash1.Location = new System.Drawing.Point(225, 190);
            this.LblDash1.Size = new System.Drawing.Size(15, 23);
            this.LblDash1.Text = "-";
            this.IntervalListMax.Location = new System.Drawing.Point(245, 190);
            this.IntervalListMax.Size = new System.Drawing.Size(70, 23);
            this.LblSecond1.Location = new System.Drawing.Point(320, 190);
            this.LblSecond1.AutoSize = true;
            this.LblIntervalNextPage.Location = new System.Drawing.Point(20, 220);
            this.LblIntervalNextPage.Size = new System.Drawing.Size(120, 23);
            this.IntervalNextPageMin.Location = new System.Drawing.Point(150, 220);
            this.IntervalNextPageMin.Size = new System.Drawing.Size(70, 23);
            this.LblDash2.Location = new System.Drawing.Point(225, 220);
            this.LblDash2.Size = new System.Drawing.Size(15, 23);
            this.LblDash2.Text = "-";
            this.IntervalNextPageMax.Location = new System.Drawing.Point(245, 220);
            this.IntervalNextPageMax.Size = new System.Drawing.Size(70, 23);
            this.LblSecond2.Location = new System.Drawing.Point(320, 220);
            this.LblSecond2.AutoSize = true;
            this.LblIntervalDetail.Location = new System.Drawing.Point(20, 250);
            this.LblIntervalDetail.Size = new System.Drawing.Size(120, 23);
            this.IntervalDetailMin.Location = new System.Drawing.Point(150, 250);
            this.IntervalDetailMin.Size = new System.Drawing.Size(70, 23);
            this.LblDash3.Location = new System.Drawing.Point(225, 250);
            this.LblDash3.Size = new System.Drawing.Size(15, 23);
            this.LblDash3.Text = "-";
            this.IntervalDetailMax.Location = new System.Drawing.Point(245, 250);
            this.IntervalDetailMax.Size = new System.Drawing.Size(70, 23);
            this.LblSecond3.Location = new System.Drawing.Point(320, 250);
            this.LblSecond3.AutoSize = true;
            this.BtnReset.Location = new System.Drawing.Point(20, 295);
            this.BtnReset.Size = new System.Drawing.Size(140, 30);
            this.BtnReset.Click += new System.EventHandler(this.BtnReset_Click);
            // 
            // TabFilters
            // 
            this.TabFilters.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.LblPhoneFormat, this.PhoneFormat, this.LblFilterPhoneInitial, this.FilterPhoneInitial,
                this.FilterPhoneInitialInfo, this.LblFilterUrls, this.FilterUrls });
            this.LblPhoneFormat.Location = new System.Drawing.Point(10, 10);
            this.LblPhoneFormat.Size = new System.Drawing.Size(130, 23);
            this.LblPhoneFormat.Text = "Phone format";
            this.PhoneFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PhoneFormat.Items.AddRange(new object[] {
                "+221 xx xxx xx xx <<+221>>",
                "00221 xx xxx xx xx <<00221>>",
                "xx xxx xx xx <<>>" });
            this.PhoneFormat.Location = new System.Drawing.Point(150, 10);
            this.PhoneFormat.Size = new System.Drawing.Size(250, 23);
            this.PhoneFormat.SelectedIndexChanged += new System.EventHandler(this.PhoneFormat_SelectedIndexChanged);
            this.LblFilterPhoneInitial.Location = new System.Drawing.Point(10, 45);
            this.LblFilterPhoneInitial.Size = new System.Drawing.Size(130, 23);
            this.LblFilterPhoneInitial.Text = "Phone initials";
            this.FilterPhoneInitial.Location = new System.Drawing.Point(150, 45);
            this.FilterPhoneInitial.Multiline = true;
            this.FilterPhoneInitial.Size = new System.Drawing.Size(120, 110);
            this.FilterPhoneInitial.TextChanged += new System.EventHandler(this.FilterPhoneInitial_TextChanged);
            this.FilterPhoneInitialInfo.Location = new System.Drawing.Point(280, 45);
            this.FilterPhoneInitialInfo.Size = new System.Drawing.Size(270, 110);
            this.LblFilterUrls.Location = new System.Drawing.Point(10, 165);
            this.LblFilterUrls.AutoSize = true;
            this.FilterUrls.Location = new System.Drawing.Point(10, 190);
            this.FilterUrls.Multiline = true;
            this.FilterUrls.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.FilterUrls.Size = new System.Drawing.Size(540, 150);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // FrmBizooRoSetting
            // 
            this.ClientSize = new System.Drawing.Size(560, 420);
            this.Controls.Add(this.Tab1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.FrmBizooRoSetting_Load);
            this.Tab1.ResumeLayout(false);
            this.TabOptions.ResumeLayout(false);
            this.TabOptions.PerformLayout();
            this.TabFilters.ResumeLayout(false);
            this.TabFilters.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
