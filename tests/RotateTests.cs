/*
 * Drives rotation end to end through the main window. Load starts the window with H.StartMain,
 * adds one clip and sets the rotation mode. Rotate runs the convert handler while a polling timer
 * lets a test act mid-job and records the progress window's final text in EndPercent. The tests
 * then check the values read back from H.Probe (asserted as width, height and length), the last
 * H.Shown entry and the output container. JoinArgsTrimAndOutputName calls
 * JoinArgsHelper.GetJoinArgs directly to check trim arguments, duration and the chosen output
 * path.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace VideoRotatorAndFlipper.Tests
{
    public static class RotateTests
    {
        /// <summary>
        /// Reset to empty by each Rotate and set when a progress window closes, as its output-file
        /// label, a space and the bar's text, such as "rot6_rotated.mp4 97%". Being static, it
        /// holds only the most recent run.
        /// </summary>
        private static string EndPercent = "";

        /// <summary>Rotates the loaded file, with a timer calling onTick while the job runs; notes the progress shown at the end.</summary>
        private static void Rotate(frmMain f, Action<frmMain> onTick)
        {
            // Remembers the progress window already hooked, so each new frmProgress.Instance gets
            // one FormClosing handler rather than a new one on every 10 ms tick.
            frmProgress seen = null;
            EndPercent = "";

            // A Windows Forms timer raises Tick through the message loop, so onTick runs only
            // while the convert call below is pumping messages.
            Timer t = new Timer();
            t.Interval = 10;
            t.Tick += (s, e) =>
            {
                frmProgress p = frmProgress.Instance;
                if (p != null && p != seen)
                {
                    seen = p;
                    // Read at FormClosing, while the window's label and bar still hold their final
                    // text.
                    p.FormClosing += (s2, e2) => EndPercent = p.lblOutputFile.Text + " " + p.progressBar1.lblText;
                }
                onTick(f);
            };
            t.Start();

            // The convert call returns only when the job is over. Disposing the timer afterwards
            // keeps this onTick from firing in later tests.
            H.Call(f, "tsbConvert_Click", null, null);
            t.Dispose();
        }

        private static frmMain Load(string clip, frmMain.RotationMode rotation)
        {
            frmMain f = H.StartMain();
            H.Call(f, "AddFile", clip);
            f.CurrentRotationMode = rotation;
            return f;
        }

        [Test]
        public static void RotateRight90ToMp4BesideTheInputAfterACancel()
        {
            // A 6 s clip at 320x240. Rotating right by 90 should swap the dimensions to 240x320.
            string clip = H.Clip("rot6.mp4", 6, 320, 240);
            string output = Path.Combine(H.Folder, "rot6_rotated.mp4");
            File.Delete(output);

            frmMain f = Load(clip, frmMain.RotationMode.RotRight90);
            // Registered before the first Rotate, so the format dialog of that run is the one
            // cancelled.
            H.Answer<frmOutputFormat>(o => o.DialogResult = DialogResult.Cancel);
            Rotate(f, m => { });
            H.False(File.Exists(output), "Cancel in the format dialog encodes nothing");
            H.Equal(1, H.Shown.Count, "nothing shown after Cancel");

            Rotate(f, m => { });

            int[] probe = H.Probe(output);
            H.Equal(240, probe[0], "width");
            H.Equal(320, probe[1], "height");
            // Allows 200 ms around 6000. For example, 5900 passes and 6250 fails.
            H.True(Math.Abs(probe[2] - 6000) < 200, "length " + probe[2]);
            // For "rot6_rotated.mp4 97%", Split(' ')[1] is "97%", TrimEnd gives "97", and 97 >= 90
            // passes. The name must contain no space for index 1 to be the percentage.
            H.True(EndPercent.StartsWith("rot6_rotated.mp4 ") && int.Parse(EndPercent.Split(' ')[1].TrimEnd('%')) >= 90, "progress window's output name and end: " + EndPercent);
            H.Equal("Operation completed successfully !", H.Shown.Last(), "message");
        }

        [Test]
        public static void JoinArgsTrimAndOutputName()
        {
            string clip = H.Clip("rot6.mp4", 6, 320, 240);
            frmMain f = H.StartMain();
            var R = frmMain.RotationMode.RotNone;

            JoinArgsHelper j = new JoinArgsHelper();
            // The second-to-last flag turns trimming on with the two times, so the args gain
            // -ss/-to and the duration becomes 4000 - 1000 = 3000.
            JoinArgs a = j.GetJoinArgs(clip, ".mkv", "", "", "", "", "", "", "", false, false, "", "", "", "", false, false, false, R, frmMain.FlipMode.FlipNone, true, "00:00:01.000", "00:00:04.000");
            H.True(a.Args.Contains(" -ss 00:00:01.000 -to 00:00:04.000 "), "trim");
            H.Equal(3000, a.DurationMsecs, "trimmed length");

            // GetJoinArgs is not passed f, yet its JoinFile is expected to follow
            // f.ExplicitOutputFilepath. The helper therefore depends on the main window's state.
            f.ExplicitOutputFilepath = "/tmp/vrf-out/x.avi";
            a = j.GetJoinArgs(clip, ".mkv", "", "", "", "", "", "", "", false, false, "", "", "", "", false, false, false, R, frmMain.FlipMode.FlipNone, false, "", "");
            // The folder and base name come from the explicit path, but the extension comes from
            // the requested format: x.avi becomes x.mkv.
            H.Equal("/tmp/vrf-out/x.mkv", a.JoinFile, "explicit output, extension of the format");
            H.False(a.Args.Contains("-ss"), "no trim");
            H.Equal(6000, a.DurationMsecs, "whole length");

            f.ExplicitOutputFilepath = clip;
            a = j.GetJoinArgs(clip, ".mp4", "", "", "", "", "", "", "", false, false, "", "", "", "", false, false, false, R, frmMain.FlipMode.FlipNone, false, "", "");
            // "-1" is the JoinFile expected when the output path equals the input.
            H.Equal("-1", a.JoinFile, "output over the input");
        }

        [Test]
        public static void ClipCutShortOnDiskEndsInFrmErrorWithFfmpegsMessage()
        {
            string clip = Path.Combine(H.Folder, "short.mp4");
            File.Copy(H.Clip("rot6.mp4", 6, 320, 240), clip, true);
            string details = "";

            frmMain f = H.StartMain();
            H.Call(f, "AddFile", clip);
            // The file is cut to its first 20000 bytes after AddFile, so it stays listed but
            // ffmpeg can no longer read it.
            File.WriteAllBytes(clip, File.ReadAllBytes(clip).Take(20000).ToArray());

            H.Answer<frmOutputFormat>(o => H.Call(o, "btnOK_Click", null, null));
            H.Answer<frmError>(e => { details = e.txtDetails.Text; e.DialogResult = DialogResult.OK; });
            H.Call(f, "tsbConvert_Click", null, null);

            H.True(H.Shown.Last().StartsWith("frmError"), "frmError shown: " + string.Join("|", H.Shown));
            H.True(details.Contains("short.mp4: Invalid data found when processing input"), "ffmpeg's message: " + details);
        }

        [Test]
        public static void PauseStopsFfmpegAndResumeLetsItFinishToWmv()
        {
            string clip = H.Clip("rot5.mp4", 5, 320, 240);
            string output = Path.Combine(H.Folder, "rot5_rotated.wmv");
            File.Delete(output);
            string pausedState = "", pausedButton = "";

            // Index 4 is the format entry this test expects to yield a .wmv file, confirmed by the
            // asf container check below.
            H.Answer<frmOutputFormat>(o => { o.cmbFormat.SelectedIndex = 4; H.Call(o, "btnOK_Click", null, null); });
            Rotate(Load(clip, frmMain.RotationMode.RotLeft90), f =>
            {
                int pid = 0;
                // Until ffmpeg has started, reading Id throws, and the tick returns to wait for a
                // later one.
                try { pid = f.psFFMpeg.Id; } catch { return; }
                // A non-empty pausedState means the pause and resume were already done, so they
                // happen only once.
                if (pausedState != "") return;

                frmProgress.Instance.btnPause.PerformClick();
                // Lets the pause take effect before the process state is read.
                H.Pump(500);
                // In /proc/<pid>/stat the state letter is the first character after the ")" that
                // closes the command name. "T" means stopped.
                pausedState = File.ReadAllText("/proc/" + pid + "/stat").Split(')')[1].Trim().Substring(0, 1);
                pausedButton = frmProgress.Instance.btnPause.Text;
                // The second click resumes, so the job can finish and the output can be probed.
                frmProgress.Instance.btnPause.PerformClick();
            });

            H.Equal("T", pausedState, "ffmpeg's state while paused");
            H.Equal("Resume", pausedButton, "button while paused");
            // After rotating left by 90, the 320x240 clip's height is 320.
            H.Equal(320, H.Probe(output)[1], "rotated output after resume");
            H.True(H.Run("ffprobe", "-v error -show_entries format=format_name \"" + output + "\"").Contains("asf"), "WMV container");
            H.Equal("Operation completed successfully !", H.Shown.Last(), "message");
        }
    }
}
