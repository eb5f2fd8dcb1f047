/*
 * Shared test support for the other test classes. Setup resets the saved settings and starts a 100
 * ms timer that records each newly shown modal dialog in Shown and answers it from the Answers
 * queue, or with OK. StartMain builds frmMain the way the program starts and forces its first
 * timer1 tick. Pump and WaitUntil keep the message loop running, so dialogs, timers and process
 * events are handled while a test waits. Teardown kills the mplayer and ffmpeg processes the
 * window holds, disposes the open forms and sets the static Instance fields to null, so the next
 * StartMain begins fresh. Call and Get reach non-public members by reflection, and Clip, Probe,
 * Run and Child start external processes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace VideoRotatorAndFlipper.Tests
{
    /// <summary>
    /// What the tests share: the main window started as Module.Main starts it, answers to the
    /// dialogs it opens, clips made with ffmpeg, and checks.
    /// </summary>
    public static class H
    {
        /// <summary>
        /// Set by StartMain and cleared by Teardown; OptionsTests reuses it when the test has
        /// already started a window.
        /// </summary>
        public static frmMain Main = null;

        /// <summary>The texts of the dialogs shown (a message box's text, else the window's type and title).</summary>
        public static List<string> Shown = new List<string>();

        /// <summary>
        /// Answers are taken in the order they were queued, one for each newly seen modal dialog.
        /// Setup and Teardown empty the queue so that an answer left over from one test cannot
        /// reach the next.
        /// </summary>
        private static Queue<Action<Form>> Answers = new Queue<Action<Form>>();
        /// <summary>
        /// Forms already recorded, so a dialog still open on the next tick is not recorded or
        /// answered a second time.
        /// </summary>
        private static HashSet<Form> Seen = new HashSet<Form>();
        /// <summary>
        /// Created once and kept across tests; the null check in Setup stops repeated calls from
        /// adding a second Tick handler.
        /// </summary>
        private static Timer DialogTimer = null;

        /// <summary>
        /// Clips and version files stay here between runs, and Clip reuses a file that is already
        /// present.
        /// </summary>
        public static string Folder = Path.Combine(Path.GetTempPath(), "vrf-tests");

        public static void Setup()
        {
            Directory.CreateDirectory(Folder);
            // Reset restores the defaults, so MsgPressRotateButton has to be set after it; set
            // before, Reset would undo it.
            Properties.Settings.Default.Reset();
            Properties.Settings.Default.MsgPressRotateButton = false;
            Shown.Clear();
            Answers.Clear();

            if (DialogTimer == null)
            {
                DialogTimer = new Timer();
                DialogTimer.Interval = 100;
                DialogTimer.Tick += DialogTimer_Tick;
                DialogTimer.Start();
            }
        }

        public static void Teardown()
        {
            if (Main != null)
            {
                // Either helper may be null, have no process, or hold a process that has already
                // exited; the empty catch lets Teardown go on in each case.
                foreach (MPlayerHelper mp in new MPlayerHelper[] { Main.MPlayerHelperOrig, Main.MPlayerHelperConv })
                {
                    try { if (mp != null) mp.psMPlayer.Kill(); } catch { }
                }

                try { if (Main.psFFMpeg != null) Main.psFFMpeg.Kill(); } catch { }

                Main.Hide();
                Main.Dispose();
                Main = null;
            }

            // ToList copies the collection first, because disposing a form removes it from
            // Application.OpenForms while the loop is going through it.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                f.Dispose();
            }

            // Without this, the static Instance fields would still point at the forms just
            // disposed.
            frmMain.Instance = null;
            frmProgress.Instance = null;
            frmBatchRotate.Instance = null;
            Answers.Clear();
        }

        /// <summary>
        /// Starts the main window as Module.Main does, then lets timer1 tick as it does 10 s
        /// after the start.
        /// </summary>
        public static frmMain StartMain(params string[] args)
        {
            // These are set before the constructor runs, so frmMain sees the same arguments and
            // language it would see at a real start.
            Module.args = args;
            frmLanguage.SetLanguage();

            Main = new frmMain();
            Main.timer1.Enabled = true;
            Main.Show();
            // Calling the handler directly does now the work of the delayed tick; the 200 ms pump
            // then handles the window messages it queued before the test goes on.
            Call(Main, "timer1_Tick", null, EventArgs.Empty);
            Pump(200);

            return Main;
        }

        /// <summary>Queues the answer to the next modal dialog; unanswered dialogs get OK.</summary>
        public static void Answer(Action<Form> answer)
        {
            Answers.Enqueue(answer);
        }

        public static void Answer<T>(Action<T> answer) where T : Form
        {
            // The cast throws when the next dialog is of another form type.
            Answers.Enqueue(f => answer((T)f));
        }

        /// <summary>
        /// A WinForms timer ticks on the UI thread's message loop, which also runs inside each
        /// ShowDialog. That is how a dialog opened by a handler the test called gets answered while
        /// the call is still running.
        /// </summary>
        private static void DialogTimer_Tick(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                // Modeless forms such as frmMain are skipped. Dialogs that are not yet visible are
                // picked up on a later tick.
                if (!f.Modal || !f.Visible || Seen.Contains(f))
                {
                    continue;
                }

                // A dialog object shown again (the Open dialog is) counts as new once it closed.
                Seen.Add(f);
                f.FormClosed += (s, a) => Seen.Remove(f);
                f.VisibleChanged += (s, a) => { if (!f.Visible) Seen.Remove(f); };

                // A form with a private msgbox_text field is recorded by that text; any other form
                // is recorded by its type and title. LicenceTests expects both kinds, for example
                // "frmAdeia: Enter License Key" followed by "Please enter a License Key !".
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                Shown.Add(text != null ? (string)text.GetValue(f) : f.GetType().Name + ": " + f.Text);

                if (Answers.Count > 0)
                {
                    Answers.Dequeue()(f);
                }
                else
                {
                    // Setting DialogResult on a modal form closes it, and its ShowDialog returns
                    // that result.
                    f.DialogResult = DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// Keeps the message loop running for the whole time, with a 10 ms sleep between passes, so
        /// timers, dialog answers and process events are handled while the test waits.
        /// </summary>
        public static void Pump(int msecs)
        {
            Stopwatch sw = Stopwatch.StartNew();

            while (sw.ElapsedMilliseconds < msecs)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Checks the condition about every 10 ms while handling messages, and throws with what in
        /// the message once msecs have passed without the condition holding.
        /// </summary>
        public static void WaitUntil(Func<bool> condition, int msecs, string what)
        {
            Stopwatch sw = Stopwatch.StartNew();

            while (!condition())
            {
                if (sw.ElapsedMilliseconds > msecs)
                {
                    throw new Exception("Timed out waiting for " + what);
                }

                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Reaches private handlers and methods; args must match the method's parameters in count
        /// and type. The TargetInvocationException wrapper is removed so the test sees the
        /// exception the method itself threw.
        /// </summary>
        public static object Call(object target, string method, params object[] args)
        {
            MethodInfo mi = target.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static);

            try
            {
                return mi.Invoke(target, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Reads a field, not a property, whether public or private, and casts it to T; the cast
        /// throws when the field holds another type.
        /// </summary>
        public static T Get<T>(object target, string member)
        {
            FieldInfo fi = target.GetType().GetField(member, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static);

            return (T)fi.GetValue(target);
        }

        /// <summary>A test clip made once with ffmpeg: a test picture and a tone.</summary>
        public static string Clip(string name, int secs, int width, int height)
        {
            string path = Path.Combine(Folder, name);

            // A clip already in Folder is reused without its length or size being checked, so each
            // name should be asked for with one set of secs, width and height.
            if (!File.Exists(path))
            {
                // testsrc gives the picture at 10 frames a second and sine gives the tone;
                // -shortest ends the file with the shorter of the two.
                Run("ffmpeg", "-loglevel error -y -f lavfi -i testsrc=duration=" + secs + ":size=" + width + "x" + height + ":rate=10 -f lavfi -i sine=duration=" + secs +
                    " -c:v libx264 -pix_fmt yuv420p -c:a aac -shortest \"" + path + "\"");
            }

            return path;
        }

        /// <summary>Width, height and length in milliseconds of a video file, read with ffprobe.</summary>
        public static int[] Probe(string file)
        {
            // The first line is taken as the stream's "width,height", for example "320,240", and
            // the second as the format's duration in seconds, for example "2.000000".
            string[] lines = Run("ffprobe", "-v error -select_streams v:0 -show_entries stream=width,height:format=duration -of csv=p=0 \"" + file + "\"")
                .Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            string[] size = lines[0].Trim().Split(',');

            // The duration is parsed with the invariant culture, so the dot is read as the decimal
            // point whatever the machine's locale; 2.0 seconds gives 2000.
            return new int[] { int.Parse(size[0]), int.Parse(size[1]), (int)(double.Parse(lines[1].Trim(), System.Globalization.CultureInfo.InvariantCulture) * 1000) };
        }

        /// <summary>
        /// Runs the test named in a child test process, told so by VRF_CHILD, for a job that ends
        /// the program; true when it ended within 30 s. Its output goes to output.
        /// </summary>
        public static bool Child(string test, out string output)
        {
            // Runs the entry assembly again under mono, with the given test name passed on as its
            // argument.
            ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + Assembly.GetEntryAssembly().Location + "\" " + test);
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            // The tests check this variable to take their child branch instead of the normal one.
            psi.EnvironmentVariables["VRF_CHILD"] = "1";

            using (Process p = Process.Start(psi))
            {
                // Output is read asynchronously before the wait starts, so a child that fills the
                // output pipe cannot block WaitForExit until the 30 s limit.
                System.Threading.Tasks.Task<string> read = p.StandardOutput.ReadToEndAsync();
                bool ended = p.WaitForExit(30000);

                if (!ended)
                {
                    p.Kill();
                }

                // After a kill the stream closes, so Result returns whatever was written up to
                // then.
                output = read.Result;
                return ended;
            }
        }

        public static string Run(string program, string args)
        {
            ProcessStartInfo psi = new ProcessStartInfo(program, args);
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            psi.RedirectStandardError = true;

            using (Process p = Process.Start(psi))
            {
                // Both streams are joined into one string, so callers can search ffmpeg's reports,
                // which it writes to standard error, for example volumedetect's, the same way as
                // normal output.
                string output = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
                p.WaitForExit();
                return output;
            }
        }

        /// <summary>
        /// object.Equals handles null on either side and compares boxed values by value, so
        /// Equal(1, count, ...) works for ints.
        /// </summary>
        public static void Equal(object expected, object actual, string what)
        {
            if (!object.Equals(expected, actual))
            {
                throw new Exception(what + ": expected <" + expected + "> but was <" + actual + ">");
            }
        }

        public static void False(bool condition, string what)
        {
            True(!condition, what);
        }

        public static void True(bool condition, string what)
        {
            if (!condition)
            {
                throw new Exception(what);
            }
        }
    }
}
