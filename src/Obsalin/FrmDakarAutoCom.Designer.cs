namespace Obsalin
{
    partial class FrmDakarAutoCom
    {
        private System.Windows.Forms.Label LblState;
        private System.Windows.Forms.Button BtnOptions;

        private void InitializeComponent()
        {
            this.LblState = new System.Windows.Forms.Label();
            this.BtnOptions = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LblState
            // 
            this.LblState.AutoSize = true;
            this.LblState.Location = new System.Drawing.Point(12, 15);
            // 
            // BtnOptions
            // 
            this.BtnOptions.Location = new System.Drawing.Point(12, 45);
            this.BtnOptions.Size = new System.Drawing.Size(120, 30);
            this.BtnOptions.Click += new System.EventHandler(this.BtnOptions_Click);
            // 
            // FrmDakarAutoCom
            // 
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.LblState);
            this.Controls.Add(this.BtnOptions);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
