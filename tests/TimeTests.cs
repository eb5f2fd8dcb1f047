/*
 * Tests start/end ranges set per file through the Set Time dialog. SetTime registers a
 * frmVideoTime answer that fills both time boxes with milliseconds and closes with the given
 * result, then clicks the Time button. Ranges are checked in the status label, in the
 * fromtimemsecs and totimemsecs columns of the window's dt table, and in the length of the rotated
 * output. A range whose end precedes its start is expected to be refused at convert time.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace VideoRotatorAndFlipper.Tests
{
    public static class TimeTests
    {
        private static void SetTime(frmMain f, int start, int end, DialogResult result)
        {
            // Registered before the click, so it applies to the dialog that click opens.
            H.Answer<frmVideoTime>(v =>
            {
                // Milliseconds. For example, 2000 is shown as 00:00:02.000.
                v.tbStartTime.Value = start;
                v.tbEndTime.Value = end;
                v.DialogResult = result;
            });
            H.Call(f, "tsbTime_Click", null, null);
        }

        [Test]
        public static void SetTimeShowsTheRangeKeepsItInTheRowAndRotatesThatPart()
        {
            string clip = H.Clip("time6.mp4", 6, 320, 240);
            string output = Path.Combine(H.Folder, "time6_rotated.mp4");
            File.Delete(output);
            frmMain f = H.StartMain();
            H.Call(f, "AddFile", clip);
            ToolStripStatusLabel status = H.Get<ToolStripStatusLabel>(f, "tlblTime");
            string before = status.Text;

            // Even with a range filled in, Cancel must leave both the status text and TimeWasSet
            // unchanged.
            SetTime(f, 2000, 3000, DialogResult.Cancel);
            H.Equal(before, status.Text, "Cancel leaves the status bar");
            H.False(f.TimeWasSet, "Cancel sets no range");

            // Typed over the 0 and the 6 shown, as a user does; Mono takes it into the boxes' Value
            // only when validated.
            H.Answer<frmVideoTime>(v =>
            {
                // The text is set on each box's inner seconds field rather than on Value. The row
                // must still end up with 1000 and 4000.
                H.Get<NumericUpDown>(v.tbStartTime, "nudSeconds").Text = "1";
                H.Get<NumericUpDown>(v.tbEndTime, "nudSeconds").Text = "4";
                v.DialogResult = DialogResult.OK;
            });
            H.Call(f, "tsbTime_Click", null, null);
            // The duration is 4000 - 1000 = 3000 ms.
            H.Equal("Start Time : 00:00:01.000 - End Time : 00:00:04.000 - Duration : 00:00:03.000", status.Text, "status bar");
            DataRow row = H.Get<DataTable>(f, "dt").Rows[0];
            H.Equal(1000, (int)row["fromtimemsecs"], "row's start");
            H.Equal(4000, (int)row["totimemsecs"], "row's end");

            f.CurrentRotationMode = frmMain.RotationMode.Rot180;
            // A 180 rotation keeps the width at 320. Only the 3 s range should be encoded.
            H.Call(f, "tsbConvert_Click", null, null);

            int[] probe = H.Probe(output);
            H.Equal(320, probe[0], "width");
            // Allows 150 ms around 3000.
            H.True(Math.Abs(probe[2] - 3000) < 150, "rotated part's length " + probe[2]);
        }

        [Test]
        public static void TwoFilesKeepTheirOwnRangeAndSetTimeReopensIt()
        {
            frmMain f = H.StartMain();
            H.Call(f, "AddFile", H.Clip("time6.mp4", 6, 320, 240));
            SetTime(f, 1000, 4000, DialogResult.OK);
            H.Call(f, "AddFile", H.Clip("time5.mp4", 5, 320, 240));
            // Moves to the second file (index 1) before setting its range. tsbPrevious later
            // returns to the first file.
            H.Call(f, "ShowVideo", 1);
            SetTime(f, 2000, 5000, DialogResult.OK);
            H.Call(f, "tsbPrevious_Click", null, null);

            int[] shown = null;
            // Captures the range the dialog opens with for the first file, then cancels so nothing
            // changes.
            H.Answer<frmVideoTime>(v => { shown = new int[] { v.tbStartTime.Value, v.tbEndTime.Value }; v.DialogResult = DialogResult.Cancel; });
            H.Call(f, "tsbTime_Click", null, null);

            H.Equal("1000-4000", shown[0] + "-" + shown[1], "first file's range in Set Time after coming back");
            DataTable dt = H.Get<DataTable>(f, "dt");
            H.Equal("1000-4000 2000-5000", dt.Rows[0]["fromtimemsecs"] + "-" + dt.Rows[0]["totimemsecs"] + " " + dt.Rows[1]["fromtimemsecs"] + "-" + dt.Rows[1]["totimemsecs"], "rows' ranges");
        }

        [Test]
        public static void EndBeforeStartIsRefusedAndEncodesNothing()
        {
            string clip = H.Clip("time6.mp4", 6, 320, 240);
            string output = Path.Combine(H.Folder, "time6_rotated.mp4");
            File.Delete(output);
            frmMain f = H.StartMain();
            H.Call(f, "AddFile", clip);

            // Start 4000 after end 1000 is accepted by the dialog with OK. The refusal is expected
            // only at convert, before any format dialog.
            SetTime(f, 4000, 1000, DialogResult.OK);
            H.Call(f, "tsbConvert_Click", null, null);

            H.Equal("The selected Start Time exceeds End Time !", H.Shown.Last(), "message");
            H.False(H.Shown.Any(s => s.StartsWith("frmOutputFormat")), "no format asked");
            H.False(File.Exists(output), "nothing encoded");
        }
    }
}
