using System.Collections.Generic;
using System.Drawing;

namespace VideoRotatorAndFlipper
{
    public static class frmLanguage
    {
        public static List<string> LangCodes = new List<string>();
        public static List<string> LangDesc = new List<string>();
        public static List<Image> LangImg = new List<Image>();

        public static void SetLanguage()
        {
        }
    }
}
