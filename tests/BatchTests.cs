using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace VideoRotatorAndFlipper.Tests
{
    public static class BatchTests
    {
        [Test]
        public static void RotateWithSeveralFilesGivesEachRowItsOwnRotation()
        {
            frmMain f = H.StartMain();
            string[] clips = { Fresh("batch_row0.mp4", 2), Fresh("batch_row1.mp4", 2), Fresh("batch_row2.mp4", 2) };
            string[] buttons = { "btnRotLeft90", "btnRot180", "btnRotRight90" };

            for (int k = 0; k < 3; k++)
            {
                H.Call(f, "AddFile", clips[k]);
            }

            for (int k = 0; k < 3; k++)
            {
                H.Call(f, "ShowVideo", k);
                H.Call(f, "btnRotation_Click", H.Get<ToolStripButton>(f, buttons[k]), EventArgs.Empty);
            }

            H.Answer<frmOutputFormat>(o => H.Call(o, "btnOK_Click", null, EventArgs.Empty));
            string[] success = null;
            H.Answer<frmBatchResult>(r => { success = Texts(r.tvSuccess); r.DialogResult = DialogResult.OK; });

            f.tsbConvert_Click(null, null);

            // The brightest quarter of the test picture is its top right one.
            H.Equal("240x320 at 0", Shape(Out("batch_row0.mp4")), "row 0 turned left");
            H.Equal("320x240 at 2", Shape(Out("batch_row1.mp4")), "row 1 turned 180");
            H.Equal("240x320 at 3", Shape(Out("batch_row2.mp4")), "row 2 turned right");
            H.Equal(string.Join("|", clips.Select(Out)), string.Join("|", success), "results window, success");
        }

        [Test]
        public static void NoResultsWindowWhenItsOptionIsOff()
        {
            frmMain f = H.StartMain();
            H.Call(f, "AddFile", Fresh("batch_quiet0.mp4", 1));
            H.Call(f, "AddFile", Fresh("batch_quiet1.mp4", 1));
            H.Get<ToolStripMenuItem>(f, "showBatchResultWindowToolStripMenuItem").PerformClick();
            H.Answer<frmOutputFormat>(o => H.Call(o, "btnOK_Click", null, EventArgs.Empty));

            f.tsbConvert_Click(null, null);

            H.True(File.Exists(Out("batch_quiet1.mp4")), "last output made");
            H.False(H.Shown.Any(s => s.StartsWith("frmBatchResult")), "results window shown: " + string.Join(", ", H.Shown));
        }

        [Test]
        public static void SkippedAndFailingJobsListedAsFailedAcrossPauseAndResume()
        {
            frmMain f = H.StartMain();
            string gone = Fresh("batch_gone.mp4", 2);
            string good = Fresh("batch_long.mp4", 30);
            H.Call(f, "AddFile", gone);
            File.Delete(gone);

            OutputFormatResult ofr = new OutputFormatResult() { extension = "mp4", ffmpegParameters = frmOutputFormat.Formats[0, 2] };
            JoinArgs skipped = new JoinArgsHelper().GetJoinArgs(good, ofr, frmMain.RotationMode.RotLeft90, frmMain.FlipMode.FlipNone, false, "", "");
            skipped.JoinFile = "-1";
            List<JoinArgs> jobs = new List<JoinArgs>() { skipped };
            jobs.Add(new JoinArgsHelper().GetJoinArgs(gone, ofr, frmMain.RotationMode.RotLeft90, frmMain.FlipMode.FlipNone, false, "", ""));
            jobs.Add(new JoinArgsHelper().GetJoinArgs(good, ofr, frmMain.RotationMode.RotLeft90, frmMain.FlipMode.FlipNone, false, "", ""));

            // Pauses the last job once it runs with the progress window's button, reads its bar
            // twice while paused, then resumes it.
            List<string> steps = new List<string>();
            System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();
            int paused = 0;
            Timer t = new Timer() { Interval = 20 };
            t.Tick += (s, e) =>
            {
                frmProgress p = frmProgress.Instance;

                if (steps.Count == 0 && p != null && p.lblJoinNumber.Text == "3 / 3" && f.psFFMpeg != null && p.progressBar1.Value > 0)
                {
                    H.Call(p, "btnPause_Click", null, EventArgs.Empty);
                    steps.Add(p.btnPause.Text);
                    sw.Start();
                }
                else if (steps.Count == 1 && sw.ElapsedMilliseconds > 300)
                {
                    paused = p.progressBar1.Value;
                    steps.Add(MainEnabled(f) ? "main enabled" : "read");
                }
                else if (steps.Count == 2 && sw.ElapsedMilliseconds > 900)
                {
                    steps.Add(p.progressBar1.Value == paused ? "still" : "moved");
                    H.Call(p, "btnPause_Click", null, EventArgs.Empty);
                    steps.Add(p.btnPause.Text + (MainEnabled(f) ? " main enabled" : ""));
                }
            };

            string[] success = null, failed = null;
            H.Answer<frmBatchResult>(r => { success = Texts(r.tvSuccess); failed = Texts(r.tvFailed); r.DialogResult = DialogResult.OK; });

            t.Start();
            f.ExecuteBatchJoins(jobs, jobs.Sum(j => j.DurationMsecs));
            t.Stop();

            H.Equal("Resume,read,still,Pause", string.Join(",", steps), "pause and resume");
            H.True(MainEnabled(f), "main window enabled after the batch");
            H.Equal(Out("batch_long.mp4"), string.Join("|", success), "results window, success");
            H.Equal("240x320 at 0", Shape(Out("batch_long.mp4")), "output turned left");
            H.Equal(2, failed.Length, "results window, failed");
            H.Equal("-1/Operation Skipped because of Output Filename.", failed[0], "skipped job");
            H.True(failed[1].StartsWith(Out("batch_gone.mp4") + "/") && failed[1].Contains("No such file"), "failing job and its message: " + failed[1]);
        }

        [Test]
        public static void BatchRotateWindowTurnsTwoFilesLeft()
        {
            frmMain f = H.StartMain();
            string[] clips = { Fresh("batch_win0.mp4", 2), Fresh("batch_win1.mp4", 2) };
            string[] success = null;
            bool ownedByBatchWindow = false;

            // The batch runs from the window's own message loop, as a click on Start does.
            H.Answer<frmBatchRotate>(w => w.BeginInvoke(new Action(() =>
            {
                w.lstFiles.Items.AddRange(clips);
                w.cmbRotation.SelectedIndex = (int)frmMain.RotationMode.RotLeft90;
                H.Call(w, "btnStart_Click", null, EventArgs.Empty);
                w.Close();
            })));
            H.Answer<frmOutputFormat>(o => H.Call(o, "btnOK_Click", null, EventArgs.Empty));
            H.Answer<frmBatchResult>(r =>
            {
                success = Texts(r.tvSuccess);
                ownedByBatchWindow = r.Owner == frmBatchRotate.Instance && r.Owner != null;
                r.DialogResult = DialogResult.OK;
            });

            H.Call(f, "batchRotateToolStripMenuItem_Click", null, EventArgs.Empty);

            H.Equal("240x320 at 0", Shape(Out(clips[0])), "first file turned left");
            H.Equal("240x320 at 0", Shape(Out(clips[1])), "second file turned left");
            H.Equal(string.Join("|", clips.Select(Out)), string.Join("|", success), "results window, success");
            H.True(ownedByBatchWindow, "results window over the batch window");
            H.Equal(null, frmBatchRotate.Instance, "Instance after closing");
        }

        private static bool MainEnabled(frmMain f)
        {
            return f.Controls.Cast<Control>().All(c => c.Enabled);
        }

        private static string Fresh(string name, int secs)
        {
            File.Delete(Out(name));
            return H.Clip(name, secs, 320, 240);
        }

        private static string Out(string clip)
        {
            return Path.Combine(H.Folder, Path.GetFileNameWithoutExtension(clip) + "_rotated.mp4");
        }

        private static string[] Texts(TreeView tv)
        {
            return tv.Nodes.Cast<TreeNode>().Select(n => n.Text + string.Concat(n.Nodes.Cast<TreeNode>().Select(c => "/" + c.Text))).ToArray();
        }

        /// <summary>Width x height, and which quarter of the first frame (0 top left .. 3 bottom right) is brightest.</summary>
        private static string Shape(string file)
        {
            int[] p = H.Probe(file);
            string pgm = Path.Combine(H.Folder, "batch_quarters.pgm");
            H.Run("ffmpeg", "-loglevel error -y -i \"" + file + "\" -frames:v 1 -vf scale=2:2 -pix_fmt gray -f image2 -update 1 \"" + pgm + "\"");
            byte[] q = File.ReadAllBytes(pgm).Skip((int)new FileInfo(pgm).Length - 4).ToArray();
            return p[0] + "x" + p[1] + " at " + Array.IndexOf(q, q.Max());
        }
    }
}
