using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using LumenWorks.Framework.IO.Csv;

namespace VideoRotatorAndFlipper
{
    /// <summary>
    /// The texts of the program in the chosen language, read from Languages\translations.csv in
    /// the program's folder: its header row holds the language codes, the next row their names,
    /// and each later row one text in every language (English first).
    /// </summary>
    public static class TranslateHelper
    {
        /// <summary>
        /// The texts of the current language, keyed by their English text.
        /// </summary>
        private static Dictionary<string, string> Translations = new Dictionary<string, string>();

        /// <summary>
        /// Reads the translations file: lists its languages in frmLanguage and keeps the texts of
        /// the given language (none for English or a language the file doesn't hold).
        /// </summary>
        public static void LoadTranslations(string languageCode)
        {
            frmLanguage.LangCodes.Clear();
            frmLanguage.LangDesc.Clear();
            frmLanguage.LangImg.Clear();
            Translations.Clear();

            string file = Path.Combine(Application.StartupPath, "Languages", "translations.csv");

            using (CsvReader csv = new CsvReader(new StreamReader(file), true))
            {
                string[] codes = csv.GetFieldHeaders();

                csv.ReadNextRecord();

                for (int k = 0; k < codes.Length; k++)
                {
                    frmLanguage.LangCodes.Add(codes[k]);
                    frmLanguage.LangDesc.Add(csv[k]);
                    frmLanguage.LangImg.Add(new Bitmap(16, 16));
                }

                int col = Array.IndexOf(codes, languageCode);

                while (col > 0 && csv.ReadNextRecord())
                {
                    if (csv[col] != "")
                    {
                        Translations[csv[0]] = csv[col];
                    }
                }
            }
        }

        /// <summary>
        /// The text in the current language; the text itself when no translation is known.
        /// </summary>
        public static string Translate(string text)
        {
            string translated;

            if (Translations.TryGetValue(text, out translated))
            {
                return translated;
            }

            return text;
        }
    }
}
