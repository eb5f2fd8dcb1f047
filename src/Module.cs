using System;
using System.Windows.Forms;

namespace VideoRotatorAndFlipper
{
    /// <summary>
    /// The start of the program and the values the windows share.
    /// </summary>
    public static class Module
    {
        public static string[] args = new string[0];

        public static string ApplicationTitle = "Video Rotator and Flipper";
        public static string ShortApplicationTitle = "VideoRotatorAndFlipper";

        public static string HelpURL = "http://www.vendor.example/video-rotator-and-flipper/help.php";
        public static string BuyURL = "http://www.vendor.example/video-rotator-and-flipper/buy.php";
        public static string DownloadURL = "http://www.vendor.example/video-rotator-and-flipper/download.php";

        public static string OpenFilesFilter = "Video Files (*.mp4;*.avi;*.mkv;*.mov;*.wmv;*.flv;*.webm;*.mpg;*.mpeg;*.m4v;*.3gp;*.ts;*.mts)|*.mp4;*.avi;*.mkv;*.mov;*.wmv;*.flv;*.webm;*.mpg;*.mpeg;*.m4v;*.3gp;*.ts;*.mts|All Files (*.*)|*.*";

        public static bool IsWindows64Bit
        {
            get
            {
                return Environment.Is64BitOperatingSystem;
            }
        }

        public static void ShowMessage(string msg)
        {
            MessageBox.Show(TranslateHelper.Translate(msg), ApplicationTitle);
        }

        [STAThread]
        public static void Main(string[] args)
        {
            Module.args = args;

            frmLanguage.SetLanguage();

            Application.EnableVisualStyles();

            frmMain frm = new frmMain();

            // timer2 ends the program 40 s after start unless timer1 has ticked.
            frm.timer1.Enabled = true;

            Application.Run(frm);
        }
    }
}
