/*
 * Tests of the About window, the licence key dialog, the update check and the sleep setting.
 * Dialogs are answered through H.Answer, and their texts come back through H.Shown. The update
 * check is pointed at file: addresses written by VersionFile, and SleepCalls reads the calls log
 * named by STUB_CALLS_LOG to see what reached SetThreadExecutionState.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace VideoRotatorAndFlipper.Tests
{
    public static class LicenceTests
    {
        /// <summary>
        /// The title frmMain is expected to show while no key has been accepted.
        /// </summary>
        private static string Trial = Module.ApplicationTitle + " - TRIAL VERSION - UNLICENSED - PLEASE BUY !";

        [Test]
        public static void AboutShowsTitleVersionAndUnlicensedState()
        {
            frmMain f = H.StartMain();
            string texts = "";
            // The texts are copied inside the answer, while the dialog is still open, before the
            // DialogResult set after them closes it.
            H.Answer<frmAbout>(a =>
            {
                texts = a.lblTitle.Text + "|" + a.lblVersion.Text + "|" + a.lblLicense.Text;
                a.DialogResult = DialogResult.OK;
            });

            H.Call(f, "aboutToolStripMenuItem_Click", null, EventArgs.Empty);

            H.Equal(Module.ApplicationTitle + "|Version " + typeof(frmMain).Assembly.GetName().Version + "|Unlicensed - Trial Version", texts, "About texts");
        }

        [Test]
        public static void LicenceKeyEmptyOrAnyIsRefusedAndTitleStaysTrial()
        {
            frmMain f = H.StartMain();
            frmAdeia adeia = null;
            // BeginInvoke delays the clicks until the dialog's modal loop is running, so the
            // message boxes they open are shown from inside that loop and answered with OK by H's
            // timer.
            H.Answer<frmAdeia>(a => a.BeginInvoke((Action)(() =>
            {
                adeia = a;
                // A blank key first and then a non-empty one, giving two different refusal
                // messages in that order.
                a.txtKey.Text = "  ";
                a.btnOK.PerformClick();
                a.txtKey.Text = "ABCD-EFGH-1234-5678";
                a.btnOK.PerformClick();
                // Cancel closes the key dialog and ends the ShowDialog that the menu handler is
                // waiting on.
                a.DialogResult = DialogResult.Cancel;
            })));

            H.Call(f, "enterLicenseKeyToolStripMenuItem_Click", null, EventArgs.Empty);
            adeia.Dispose(); // else Mono may finalize its message boxes at exit and crash there

            // Three entries: the key dialog itself, recorded by type and title because it has no
            // msgbox_text, then the two message boxes.
            H.Equal("frmAdeia: Enter License Key|Please enter a License Key !|The License Key is not valid !", string.Join("|", H.Shown), "dialogs");
            H.Equal(Trial, f.Text, "title");
            H.Equal("", frmAbout.LDT, "licence text");
            H.True(H.Get<ToolStripMenuItem>(f, "buyToolStripMenuItem").Visible, "Buy menu shown");
            H.True(H.Get<ToolStripMenuItem>(f, "enterLicenseKeyToolStripMenuItem").Available, "Enter License Key offered");
        }

        [Test]
        public static void NewerVersionOfferedOnceAWeek()
        {
            // The version is higher than the running assembly's, so the check finds it newer.
            Properties.Settings.Default.UpdateURL = VersionFile("99.1.2.3\n");
            H.Answer(m => m.DialogResult = DialogResult.No);

            H.StartMain();

            H.Equal(1, H.Shown.Count, "dialogs at the first start");
            H.True(H.Shown[0].Contains("99.1.2.3"), "offer names the version: " + H.Shown[0]);
            // The date is saved by the check even though the offer was declined.
            H.True(DateTime.Now.Subtract(Properties.Settings.Default.LastCheckVersion).TotalMinutes < 1, "check date saved");

            // A second start within the week does not check, with the date read back from disk.
            H.Teardown();
            Properties.Settings.Default.Reload();
            H.StartMain();

            H.Equal(1, H.Shown.Count, "dialogs after the second start");
        }

        [Test]
        public static void OlderUnreachableOrGarbageVersionSaysNothing()
        {
            DateTime old = DateTime.Now.AddDays(-8);

            // An older version, an address whose file does not exist, and a file with no version
            // in it.
            foreach (string url in new string[] { VersionFile("0.9.0.0"), new Uri(Path.Combine(H.Folder, "missing.txt")).AbsoluteUri, VersionFile("<html>no version</html>") })
            {
                Properties.Settings.Default.UpdateURL = url;
                // More than a week back, so that each start is due for a check.
                Properties.Settings.Default.LastCheckVersion = old;

                H.StartMain();

                H.Equal(0, H.Shown.Count, "dialogs for " + url + ": " + string.Join("|", H.Shown));
                H.Teardown();
            }

            // Only the address that named a version was checked; the others are tried again.
            H.Equal(old, Properties.Settings.Default.LastCheckVersion, "date kept after unreachable and garbage");
        }

        [Test]
        public static void PreventSleepCallsSetThreadExecutionStateAtStart()
        {
            Properties.Settings.Default.PreventSleep = true;
            // The log may already hold calls from earlier tests, so the count is taken before the
            // start and exactly one more call is expected.
            int before = SleepCalls().Length;

            H.StartMain();

            string[] calls = SleepCalls();
            H.Equal(before + 1, calls.Length, "calls recorded");
            H.Equal("SetThreadExecutionState 0x80000001", calls.Last(), "ES_CONTINUOUS | ES_SYSTEM_REQUIRED");
        }

        private static string VersionFile(string text)
        {
            // The hash of the text names the file, so different texts normally get different
            // files; Math.Abs keeps a minus sign out of the name.
            string path = Path.Combine(H.Folder, "version-" + Math.Abs(text.GetHashCode()) + ".txt");
            File.WriteAllText(path, text);

            return new Uri(path).AbsoluteUri;
        }

        private static string[] SleepCalls()
        {
            string log = Environment.GetEnvironmentVariable("STUB_CALLS_LOG") ?? "/tmp/videorotatorandflipper-stub-calls.log";

            // A missing log counts as no calls, and only the SetThreadExecutionState lines are
            // kept.
            return File.Exists(log) ? File.ReadAllLines(log).Where(l => l.StartsWith("SetThreadExecutionState")).ToArray() : new string[0];
        }
    }
}
