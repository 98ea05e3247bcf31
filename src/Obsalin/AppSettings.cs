/*
 * The settings of one account's run, edited in FrmBizooRoSetting. A new instance holds the defaults
 * that the dialog's Reset shows and that its OK puts in for an interval of "0".
 */
namespace Obsalin
{
    public class AppSettings
    {
        public string Username { get; set; } = "";
        /// <summary>
        /// Stored RSA-encrypted by the settings dialog.
        /// </summary>
        public string Password { get; set; } = "";
        public string PhoneFormat { get; set; } = "+221 xx xxx xx xx <<+221>>";
        public string FilterPhoneInitial { get; set; } = "";
        public bool IsSaveOnlyHasPhone { get; set; } = false;
        public int IntervalListMin { get; set; } = 600;
        public int IntervalListMax { get; set; } = 900;
        public int IntervalNextPageMin { get; set; } = 600;
        public int IntervalNextPageMax { get; set; } = 1200;
        public int IntervalDetailMin { get; set; } = 5;
        public int IntervalDetailMax { get; set; } = 15;
        public string FilterUrls { get; set; } = "";
    }
}
