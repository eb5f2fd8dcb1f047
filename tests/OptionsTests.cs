/*
 * Tests of the Options dialog, the output settings and the When finished menu, most of them run
 * through a real rotation. Rotate adds a clip to frmMain, answers the output format dialog with
 * OK, starts the job and checks that the clip's _rotated.mp4 file appeared. Results are read back
 * with ffprobe, ffmpeg's volumedetect, file dates and the calls log named by STUB_CALLS_LOG, which
 * Rotate deletes first so that the log holds only the calls of its own job. The Exit Application
 * case ends the process, so it runs in a child process.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace VideoRotatorAndFlipper.Tests
{
    public static class OptionsTests
    {
        static string LogFile = Environment.GetEnvironmentVariable("STUB_CALLS_LOG") ?? "/tmp/videorotatorandflipper-stub-calls.log";

        /// <summary>
        /// A 2-second 320x240 clip, made on first use and shared by the tests here.
        /// </summary>
        static string Clip { get { return H.Clip("opt.mp4", 2, 320, 240); } }

        static string Log()
        {
            return File.Exists(LogFile) ? File.ReadAllText(LogFile) : "";
        }

        static string Rotate(string clip)
        {
            File.Delete(LogFile);
            // Reuses the window a test has already started and set up, and otherwise starts one.
            frmMain f = H.Main ?? H.StartMain();
            H.Call(f, "AddFile", clip);
            // The output is expected in H.Folder, named after the clip with _rotated added; for
            // example, opt.mp4 gives opt_rotated.mp4.
            string output = Path.Combine(H.Folder, Path.GetFileNameWithoutExtension(clip) + "_rotated.mp4");
            // A file left from an earlier run is removed; otherwise the File.Exists check below
            // would pass without a new output.
            File.Delete(output);
            H.Answer<frmOutputFormat>(o => H.Call(o, "btnOK_Click", null, EventArgs.Empty));
            // No wait follows, so the job is expected to have finished by the time
            // tsbConvert_Click returns.
            f.tsbConvert_Click(null, EventArgs.Empty);
            H.True(File.Exists(output), "output made");
            return output;
        }

        static string Measure(string file)
        {
            return H.Run("ffmpeg", "-hide_banner -i \"" + file + "\" -vn -af volumedetect -f null -");
        }

        static double MaxVolume(string file)
        {
            // volumedetect prints a line such as "max_volume: -20.3 dB"; the number in it is
            // parsed with the invariant culture.
            return double.Parse(Regex.Match(Measure(file), "max_volume: (\\S+) dB").Groups[1].Value, CultureInfo.InvariantCulture);
        }

        static void Click(frmMain f, string item)
        {
            ToolStripMenuItem t = H.Get<ToolStripMenuItem>(f, item + "ToolStripMenuItem");
            // The checkmark is flipped before the handler is called, so the handler sees the
            // changed state.
            t.Checked = !t.Checked;
            H.Call(f, item + "ToolStripMenuItem_Click", null, EventArgs.Empty);
        }

        static ToolStripMenuItem Item(frmMain f, int i)
        {
            // Entries 0 to 5 are the system commands listed in the last test, 6 is Exit
            // Application and 7 is the explorer entry, in the order the German menu test lists
            // them.
            return (ToolStripMenuItem)H.Get<ToolStripMenuItem>(f, "whenFinishedToolStripMenuItem").DropDownItems[i];
        }

        [Test]
        public static void OptionsOkSetsTheOutputAndCancelChangesNothing()
        {
            frmMain f = H.StartMain();
            H.Answer<frmOptions>(o => { o.cmbVideoSize.Text = "160x120"; o.cmbFrameRate.Text = "5"; o.chkMute.Checked = true; H.Call(o, "btnOK_Click", null, EventArgs.Empty); });
            H.Call(f, "optionsToolStripMenuItem_Click", null, EventArgs.Empty);

            string output = Rotate(Clip);
            // With mute on, only the video stream is left, so ffprobe prints a single line: the
            // stream type, 160x120, and 5 frames a second as r_frame_rate.
            H.Equal("video,160,120,5/1", H.Run("ffprobe", "-v error -show_entries stream=codec_type,width,height,r_frame_rate -of csv=p=0 \"" + output + "\"").Trim(), "size, rate, no audio");

            string shown = null;
            // The dialog's values are read first, then cleared, and Cancel is pressed; the saved
            // settings must stay as OK left them.
            H.Answer<frmOptions>(o => { shown = o.cmbVideoSize.Text + o.chkMute.Checked; o.cmbVideoSize.Text = ""; o.chkMute.Checked = false; o.DialogResult = DialogResult.Cancel; });
            H.Call(f, "optionsToolStripMenuItem_Click", null, EventArgs.Empty);
            H.Equal("160x120True", shown, "dialog shows the saved options");
            var s = Properties.Settings.Default;
            H.Equal("160x120 True", s.OFVideoSize + " " + s.OFMute, "after Cancel");
        }

        [Test]
        public static void MuteAndEmptyValuesGiveNoArguments()
        {
            H.StartMain();
            string clip = Clip;
            JoinArgs a = new JoinArgsHelper().GetJoinArgs(clip, ".mp4", "", "", "", "", "", "", "", false, false, "96k", "22050", "1", "2", true, true, true,
                frmMain.RotationMode.RotNone, frmMain.FlipMode.FlipNone, false, "", "");
            // The expected Args, double space included, hold no option for any of the empty
            // values, -an for the mute, and no rotate or flip filter.
            H.Equal("-y -i \"" + clip + "\"  -an -map_metadata 0 ", a.Args, "mute; empty values");
            H.Equal("", a.NormalizeArgs1, "muted: no normalize");
        }

        [Test]
        public static void TwoPassGivesAPlayableFileAndTheSuccessMessage()
        {
            // The options are set through a dialog that is never shown; its btnOK_Click stores
            // them, as in the first test.
            frmOptions o = new frmOptions();
            o.chkTwoPass.Checked = true;
            o.cmbVideoBitrate.Text = "300k";
            H.Call(o, "btnOK_Click", null, EventArgs.Empty);
            string output = Rotate(Clip);
            // The length is read in milliseconds and must be within 300 ms of the 2000 of the
            // 2-second clip.
            H.True(Math.Abs(H.Probe(output)[2] - 2000) < 300, "length of the two-pass output");
            // ffmpeg2pass-0.log is the pass log that ffmpeg writes into the working directory by
            // default; it is removed here.
            foreach (string log in Directory.GetFiles(".", "ffmpeg2pass-0.log*")) File.Delete(log);
            H.True(H.Shown.Contains("Operation completed successfully !"), "success message");
        }

        [Test]
        public static void NormalizeRaisesTheQuietClipsPeak()
        {
            string quiet = Path.Combine(H.Folder, "quiet.mp4");
            // A copy 20 dB quieter, with the video stream copied unchanged.
            H.Run("ffmpeg", "-y -i \"" + Clip + "\" -c:v copy -af volume=-20dB -c:a aac \"" + quiet + "\"");
            Properties.Settings.Default.OFAudioNormalize = true;
            string output = Rotate(quiet);
            double peak = MaxVolume(quiet);
            // For example, a quiet peak of -20.0 dB must give an output peak above -10.0 dB.
            H.True(MaxVolume(output) > peak + 10, "peak raised");
            // The negated peak goes into [GAIN]: a max_volume of -20.0 dB gives "volume=20.0dB".
            H.Equal("volume=" + (-peak).ToString("0.0", CultureInfo.InvariantCulture) + "dB", JoinArgsHelper.GetNormalizeArgs("volume=[GAIN]dB", Measure(quiet)), "gain of the measured peak");
            // Both cases must give empty text: a peak of -0.2 dB, and a measure with no max_volume
            // line at all.
            H.Equal("", JoinArgsHelper.GetNormalizeArgs("[GAIN]", "max_volume: -0.2 dB") + JoinArgsHelper.GetNormalizeArgs("[GAIN]", "no audio"), "peak at full scale; nothing measured");
        }

        [Test]
        public static void The32BitChoiceRunsFfmpeg32()
        {
            frmMain f = H.StartMain();
            H.Call(f, "useFFMPEG32bitToolStripMenuItem_Click", null, EventArgs.Empty);
            Rotate(Clip);
            H.True(Log().Contains("ffmpeg32 "), "ffmpeg32 ran");
        }

        [Test]
        public static void CopyExifRunsExiftoolOnTheOutputAndKeepsNoOriginal()
        {
            string clip = Clip;
            Click(H.StartMain(), "copyEXIFInformationFromSourceVideo");
            string output = Rotate(clip);
            H.True(Log().Contains("exiftool.exe -tagsfromfile " + clip + " -exif " + output), "exiftool on the output");
            // exiftool keeps a copy named after the file with _original added unless told not to;
            // no such copy may remain next to the output.
            H.False(File.Exists(output + "_original"), "no _original left");
        }

        [Test]
        public static void KeepDatesGiveTheOutputTheInputsDate()
        {
            string clip = Clip;
            DateTime d = new DateTime(2001, 2, 3, 4, 5, 6, DateTimeKind.Utc);
            // The clip's modification time is set first, so that it differs from the time a newly
            // written output would get.
            File.SetLastWriteTimeUtc(clip, d);
            frmMain f = H.StartMain();
            Click(f, "keepCreationDateFromSourceVideo");
            Click(f, "keepLastModificationDateFromSourceVideo");
            H.Equal(d, File.GetLastWriteTimeUtc(Rotate(clip)), "output date");
        }

        [Test]
        public static void SuccessMessageOffShowsNone()
        {
            H.Get<ToolStripMenuItem>(H.StartMain(), "showMessageOnSucessToolStripMenuItem").Checked = false;
            Rotate(Clip);
            H.False(H.Shown.Contains("Operation completed successfully !"), "no success message");
        }

        [Test]
        public static void WhenFinishedExploreSelectsTheOutput()
        {
            frmMain f = H.StartMain();
            // Entry 7 is the explorer entry; the third argument, null, is passed as the EventArgs.
            H.Call(f, "tiWhenFinished_Click", Item(f, 7), null);
            string output = Rotate(Clip);
            // This is waited for, because the explorer call may come after tsbConvert_Click
            // returns.
            H.WaitUntil(() => Log().Contains("explorer /e, /select, " + output), 5000, "explorer with the output selected");
        }

        /// <summary>
        /// Exit Application ends the program, so the job runs in a child test process, started
        /// as the program starts, with the success message on.
        /// </summary>
        [Test]
        public static void WhenFinishedExitApplicationEndsTheProgram()
        {
            // The child makes opt_rotated.mp4 in H.Folder, and the parent checks for it once the
            // child has ended.
            string clip = Clip, output = Path.Combine(H.Folder, "opt_rotated.mp4"), text;

            if (Environment.GetEnvironmentVariable("VRF_CHILD") == "1")
            {
                Timer t = new Timer();
                t.Interval = 500;
                t.Tick += (s, e) =>
                {
                    t.Stop();
                    H.Call(frmMain.Instance, "tiWhenFinished_Click", Item(frmMain.Instance, 6), null);
                    H.Answer<frmOutputFormat>(o => H.Call(o, "btnOK_Click", null, EventArgs.Empty));
                    frmMain.Instance.tsbConvert_Click(null, EventArgs.Empty);
                    // Printed only when tsbConvert_Click returns with the process still running;
                    // the parent fails the test on this text.
                    Console.WriteLine("NOT ENDED " + string.Join("|", H.Shown));
                };
                t.Start();
                // The clip is given as the program's argument instead of through AddFile.
                Module.Main(new string[] { clip });
                return;
            }

            // The output is deleted first, so that only the child's job can have made it.
            File.Delete(output);
            H.True(H.Child("WhenFinishedExitApplication", out text), "the program ended: " + text);
            H.False(text.Contains("NOT ENDED"), "ended at the end of the job: " + text);
            H.True(File.Exists(output), "output made");
        }

        [Test]
        public static void WhenFinishedEntriesCallTheirCommandsAndTheChoiceIsKept()
        {
            // The commands expected in the calls log for entries 0 to 5, in menu order.
            string[] calls = { "shutdown.exe /s /t 0", "rundll32.exe powrprof.dll,SetSuspendState 0,1,0", "shutdown.exe /h", "shutdown.exe /l", "rundll32.exe user32.dll,LockWorkStation", "shutdown.exe /r /t 0" };
            frmMain f = H.StartMain();
            for (int i = 0; i < calls.Length; i++)
            {
                File.Delete(LogFile);
                H.Call(f, "tiWhenFinished_Click", Item(f, i), null);
                // ProcessWhenFinished runs the chosen entry's command without any rotation job.
                H.Call(f, "ProcessWhenFinished");
                // The log must hold exactly this one line, so an extra or different call fails the
                // wait.
                H.WaitUntil(() => Log() == calls[i] + "\n", 5000, calls[i]);
            }

            H.Call(f, "tiWhenFinished_Click", Item(f, 4), null);
            H.Equal(4, Properties.Settings.Default.WhenFinishedIndex, "index saved");
            // The closing handler is called as if the user closed the window; Reload then reads
            // back what was stored, so the restart can find the saved index.
            H.Call(f, "frmMain_FormClosing", null, new FormClosingEventArgs(CloseReason.UserClosing, false));
            H.Teardown();
            Properties.Settings.Default.Reload();
            H.True(Item(H.StartMain(), 4).Checked, "checked after restart");
        }
    }
}
