using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using System.Windows.Forms;

namespace VideoRotatorAndFlipper
{
    /// <summary>
    /// The weekly check for a new version: the first line at the UpdateURL setting names the
    /// newest version; when it is newer than this program, the download page is offered.
    /// </summary>
    public static class UpdateHelper
    {
        /// <summary>
        /// Checks at most once a week (LastCheckVersion). An address that cannot be read, or that
        /// does not name a version, is passed over silently and checked again at the next start.
        /// </summary>
        public static void InitializeCheckVersionWeek()
        {
            if (DateTime.Now < Properties.Settings.Default.LastCheckVersion.AddDays(7))
            {
                return;
            }

            Version newest;

            try
            {
                WebRequest request = WebRequest.Create(Properties.Settings.Default.UpdateURL);

                using (WebResponse response = request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    string line = reader.ReadLine();

                    if (line == null || !Version.TryParse(line.Trim(), out newest))
                    {
                        return;
                    }
                }
            }
            catch
            {
                return;
            }

            Properties.Settings.Default.LastCheckVersion = DateTime.Now;
            Properties.Settings.Default.Save();

            if (newest > Assembly.GetExecutingAssembly().GetName().Version)
            {
                string msg = TranslateHelper.Translate("A new version of the application is available") + " (" + newest.ToString() + ").\n\n" +
                    TranslateHelper.Translate("Do you want to download it now ?");

                if (MessageBox.Show(msg, Module.ApplicationTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Process.Start(Module.DownloadURL);
                }
            }
        }
    }
}
