/*
 * Checks the main window at program start and across restarts. The first test runs the program's
 * own Module.Main while a timer waits for the window, packs its title, sorted visible control
 * names, two menu counts and timer1's state into one string, then exits. The second test sets the
 * window's bounds, runs the closing handler, tears down and reloads settings, then expects the
 * bounds to come back at the next start.
 */
using System.Linq;
using System.Windows.Forms;

namespace VideoRotatorAndFlipper.Tests
{
    public static class StartTests
    {
        [Test]
        public static void MainWindowStartsAsTrialWithOnlyMenusAndToolbars()
        {
            string seen = "";

            // The program's own start; once its window shows, a timer reads it and ends the run
            // (under Mono Application.Exit doesn't raise FormClosed, which would end this process).
            Timer t = new Timer();
            t.Interval = 200;
            t.Tick += (s, e) =>
            {
                frmMain f = frmMain.Instance;
                // Polls every 200 ms until the window exists and is visible.
                if (f == null || !f.Visible) return;
                // Stopped before reading, so the snapshot and Application.Exit happen once.
                t.Stop();
                // Names are sorted so the order of the Controls collection doesn't affect the
                // comparison.
                seen = f.Text + "|" + string.Join(",", f.Controls.Cast<Control>().Where(c => c.Visible).Select(c => c.Name).OrderBy(n => n)) + "|" +
                    H.Get<ToolStripMenuItem>(f, "languages1ToolStripMenuItem").DropDownItems.Count + "|" +
                    H.Get<ToolStripMenuItem>(f, "whenFinishedToolStripMenuItem").DropDownItems.Count + "|" + f.timer1.Enabled;
                Application.Exit();
            };
            t.Start();
            // Blocks until Application.Exit ends its message loop.
            Module.Main(new string[0]);
            t.Dispose();

            H.Equal(Module.ApplicationTitle + " - TRIAL VERSION - UNLICENSED - PLEASE BUY !|msMain,toolStrip2,toolStrip3,tsMain|2|9|True", seen,
                "title, visible controls, languages, When finished entries, timer1 on to stop timer2");
        }

        [Test]
        public static void PositionAndSizeComeBackAtTheNextStart()
        {
            frmMain f = H.StartMain();
            f.Bounds = new System.Drawing.Rectangle(30, 40, 900, 600);
            H.Pump(200);
            // The bounds reach the next start only through this handler, so it is called directly
            // with a UserClosing reason.
            H.Call(f, "frmMain_FormClosing", null, new FormClosingEventArgs(CloseReason.UserClosing, false));
            H.Teardown();

            // Discards in-memory values, so the next start reads what was saved.
            Properties.Settings.Default.Reload();
            f = H.StartMain();

            H.Equal(new System.Drawing.Rectangle(30, 40, 900, 600), f.Bounds, "bounds after restart");
        }
    }
}
