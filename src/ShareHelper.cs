using System;
using System.Diagnostics;

namespace VideoRotatorAndFlipper
{
    /// <summary>
    /// Shares the program's page: each item opens its site's share page (or a new mail) with
    /// the page's address, as the main window's other web items do.
    /// </summary>
    public static class ShareHelper
    {
        private static string PageURL = "http://www.vendor.example/video-rotator-and-flipper/";

        public static void ShareFacebook()
        {
            Process.Start("https://www.facebook.com/sharer/sharer.php?u=" + Uri.EscapeDataString(PageURL));
        }

        public static void ShareTwitter()
        {
            Process.Start("https://twitter.com/intent/tweet?text=" + Uri.EscapeDataString(Module.ApplicationTitle) + "&url=" + Uri.EscapeDataString(PageURL));
        }

        public static void ShareGooglePlus()
        {
            Process.Start("https://plus.google.com/share?url=" + Uri.EscapeDataString(PageURL));
        }

        public static void ShareLinkedIn()
        {
            Process.Start("https://www.linkedin.com/shareArticle?mini=true&url=" + Uri.EscapeDataString(PageURL) + "&title=" + Uri.EscapeDataString(Module.ApplicationTitle));
        }

        public static void ShareEmail()
        {
            Process.Start("mailto:?subject=" + Uri.EscapeDataString(Module.ApplicationTitle) + "&body=" + Uri.EscapeDataString(PageURL));
        }
    }
}
