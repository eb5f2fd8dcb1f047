/*
 * Language tests. The first checks that choosing German from the Languages menu shows a German
 * restart message and ends the program. It then checks that the next start shows German window
 * texts, menu entries and a translated About title. Because the choice ends the process, it is
 * made in a child process that runs this same test with VRF_CHILD set and prints the shown
 * dialog's text for the parent to check. The second test calls TranslateHelper directly for
 * translated, untranslated and English texts.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace VideoRotatorAndFlipper.Tests
{
    public static class LanguageTests
    {
        /// <summary>
        /// Single throws when no entry, or more than one, has that text, so a missing language
        /// fails the test.
        /// </summary>
        private static ToolStripMenuItem LangItem(frmMain f, string name)
        {
            return H.Get<ToolStripMenuItem>(f, "languages1ToolStripMenuItem").DropDownItems.Cast<ToolStripMenuItem>().Single(i => i.Text == name);
        }

        /// <summary>
        /// Choosing a language ends the program (Application.Exit), so the choice runs in a child
        /// test process (this same test, told so by VRF_CHILD); this process then starts
        /// again as the program does and finds German.
        /// </summary>
        [Test]
        public static void ChoosingGermanAsksForARestartEndsAndTheNextStartIsGerman()
        {
            // Child branch, taken in the process that H.Child starts.
            if (Environment.GetEnvironmentVariable("VRF_CHILD") == "1")
            {
                // The program's own start and run loop; a timer chooses German once it runs.
                Timer t = new Timer();
                t.Interval = 500;
                t.Tick += (s, e) =>
                {
                    t.Stop();
                    // The answer prints the last recorded dialog text to standard output, where
                    // the parent reads it through H.Child.
                    H.Answer(d => { Console.WriteLine("SHOWN " + H.Shown.Last()); d.DialogResult = DialogResult.OK; });
                    // frmMain.Instance is read when the timer fires, half a second after
                    // Module.Main began, by which time the window is expected to exist.
                    H.Call(frmMain.Instance, "tiLang_Click", LangItem(frmMain.Instance, "Deutsch"), EventArgs.Empty);
                };
                t.Start();
                Module.Main(new string[0]);
                return;
            }

            frmMain f = H.StartMain();
            H.True(LangItem(f, "English").Checked && !LangItem(f, "Deutsch").Checked, "English checked at first");
            // Teardown runs first, so this process has no window or player open while the child
            // runs.
            H.Teardown();

            string output;
            H.True(H.Child("LanguageTests.ChoosingGerman", out output), "the program ended after the choice");
            H.True(output.Contains("SHOWN Bitte starten Sie die Anwendung neu !"), "restart message in German: " + output);

            // Reload reads back the settings the child stored, because this process still holds
            // its own values in memory.
            Properties.Settings.Default.Reload();
            f = H.StartMain();

            H.Equal(Module.ApplicationTitle + " - TESTVERSION - NICHT LIZENZIERT - BITTE KAUFEN !", f.Text, "title");
            H.Equal("Herunterfahren,Energie sparen,Ruhezustand,Abmelden,Computer sperren,Neu starten,Anwendung beenden,Ausgabevideo im Explorer zeigen,Nichts tun",
                string.Join(",", H.Get<ToolStripMenuItem>(f, "whenFinishedToolStripMenuItem").DropDownItems.Cast<ToolStripItem>().Select(i => i.Text)), "When finished entries");
            H.True(LangItem(f, "Deutsch").Checked && !LangItem(f, "English").Checked, "Deutsch checked after the restart");
            H.Equal("&Datei", H.Get<ToolStripMenuItem>(f, "fileToolStripMenuItem").Text, "File menu (frmMain.de.resx)");
            H.Equal("DREHEN", f.tsbConvert.Text, "ROTATE button (frmMain.de.resx)");
            // frmAbout is only constructed, never shown, and its title is read straight away.
            H.Equal("Info", new frmAbout().Text, "About window's title (translations.csv)");
        }

        [Test]
        public static void TextsWithoutTranslationAndEnglishStayAsTheyAre()
        {
            // SetLanguage is called after each change, so that Translate works with the language
            // just set.
            Properties.Settings.Default.Language = "de";
            frmLanguage.SetLanguage();

            H.Equal("Ziehen Sie ein oder mehrere Videos hierher !", TranslateHelper.Translate("Drag and Drop one or more Videos Here !"), "German drop hint");
            H.Equal("Das gedrehte Video wurde erstellt, aber der Vorgang wurde mit Fehlern abgeschlossen !",
                TranslateHelper.Translate("Rotated Video was produced but operation was completed with Errors !"), "quoted German text with a comma");
            // A text with no entry comes back unchanged rather than empty.
            H.Equal("No translation for this !", TranslateHelper.Translate("No translation for this !"), "unknown text");

            Properties.Settings.Default.Language = "en";
            frmLanguage.SetLanguage();

            H.Equal("Stop", TranslateHelper.Translate("Stop"), "English");
        }
    }
}
