using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Threading;

namespace VideoRotatorAndFlipper
{
    /// <summary>
    /// The languages of the program (codes, names and their images, in the same order) and the
    /// start of the saved one.
    /// </summary>
    public static class frmLanguage
    {
        public static List<string> LangCodes = new List<string>();
        public static List<string> LangDesc = new List<string>();
        public static List<Image> LangImg = new List<Image>();

        /// <summary>
        /// Applies the language of the Language setting to the texts and the thread's UI culture.
        /// </summary>
        public static void SetLanguage()
        {
            TranslateHelper.LoadTranslations(Properties.Settings.Default.Language);

            Thread.CurrentThread.CurrentUICulture = new CultureInfo(Properties.Settings.Default.Language);
        }
    }
}
