/*
 * The working form of one account: it holds the account's session, starts its run, zeroes its
 * counts and opens the settings dialog on it.
 */
using System;
using System.Windows.Forms;
using SunnyUI;

namespace Obsalin
{
    public partial class FrmDakarAutoCom : Form
    {
        public readonly AppSession Session;

        public FrmDakarAutoCom(Account account, dynamic frmMenu)
        {
            InitializeComponent();
            Session = new AppSession(account.Code, account.Name, new AppSettings());
            BtnOptions.Text = CT.Current.Options;
            ShowState();
        }

        /// <summary>
        /// Begins a run on the session with paging back at the start; a run already going is left
        /// as it is.
        /// </summary>
        public void Start()
        {
            if (Session.IsProcessing) return;
            Session.IsProcessing = true;
            Session.IsStopScroll = false;
            Session.Page = 1;
            Session.ScrollKe = 1;
            ShowState();
        }

        public void ResetCount()
        {
            Session.JmlInsert = 0;
            Session.JmlUpdate = 0;
            Session.JmlIgnored = 0;
            ShowState();
        }

        private void ShowState()
        {
            LblState.Text = String.Format("{0}    Insert: {1}    Update: {2}    Ignored: {3}",
                Session.IsProcessing ? "Running" : "Stopped", Session.JmlInsert, Session.JmlUpdate, Session.JmlIgnored);
        }

        private void BtnOptions_Click(object sender, EventArgs e)
        {
            using (var frm = new FrmBizooRoSetting(Session))
                frm.ShowDialog();
        }
    }
}
