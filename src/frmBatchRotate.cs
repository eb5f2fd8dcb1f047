/*
 * Collects video files, one rotation and one flip, then builds a JoinArgs for each file through
 * JoinArgsHelper and hands the whole list and its summed duration to
 * frmMain.Instance.ExecuteBatchJoins. The static Instance points to this window from construction
 * until FormClosed clears it. The selected combo box indexes are cast straight to
 * frmMain.RotationMode and frmMain.FlipMode, so those enums and the item lists must stay aligned.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace VideoRotatorAndFlipper
{
    /// <summary>
    /// The Batch Rotate window: rotates and flips every listed video the same way, through
    /// frmMain.ExecuteBatchJoins, which shows its progress and results over this window.
    /// </summary>
    public partial class frmBatchRotate : CustomForm
    {
        /// <summary>
        /// Set by the constructor and reset to null by FormClosed, so other code can reach the open
        /// window through it.
        /// </summary>
        public static frmBatchRotate Instance = null;

        public frmBatchRotate()
        {
            InitializeComponent();

            Instance = this;

            this.Text = TranslateHelper.Translate("Batch Rotate");
            lblFiles.Text = TranslateHelper.Translate("Video Files");
            btnAdd.Text = TranslateHelper.Translate("Add");
            btnRemove.Text = TranslateHelper.Translate("Remove");
            btnClear.Text = TranslateHelper.Translate("Clear");
            lblRotation.Text = TranslateHelper.Translate("Rotation");
            lblFlip.Text = TranslateHelper.Translate("Flip");
            btnStart.Text = TranslateHelper.Translate("Start");
            btnClose.Text = TranslateHelper.Translate("Close");

            // The items follow the order of frmMain.RotationMode and frmMain.FlipMode.
            cmbRotation.Items.Add(TranslateHelper.Translate("Rotate Right 90"));
            cmbRotation.Items.Add(TranslateHelper.Translate("Rotate Left 90"));
            cmbRotation.Items.Add(TranslateHelper.Translate("Rotate 180"));
            cmbRotation.Items.Add(TranslateHelper.Translate("No Rotation"));
            // The default is chosen by the enum's integer value, not by text, so it lands on the
            // right item only while the item order matches the enum.
            cmbRotation.SelectedIndex = (int)frmMain.RotationMode.RotNone;

            cmbFlip.Items.Add(TranslateHelper.Translate("Flip Vertically"));
            cmbFlip.Items.Add(TranslateHelper.Translate("Flip Horizontally"));
            cmbFlip.Items.Add(TranslateHelper.Translate("No Flip"));
            cmbFlip.SelectedIndex = (int)frmMain.FlipMode.FlipNone;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = Module.OpenFilesFilter;
            ofd.Multiselect = true;

            if (ofd.ShowDialog(this) == DialogResult.OK)
            {
                // Files already in the list are added again, and each copy becomes a separate job.
                lstFiles.Items.AddRange(ofd.FileNames);
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // SelectedItems is read again after every removal, so the loop ends when nothing is
            // left selected rather than walking a collection that is changing.
            while (lstFiles.SelectedItems.Count > 0)
            {
                lstFiles.Items.Remove(lstFiles.SelectedItems[0]);
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            lstFiles.Items.Clear();
        }

        /// <summary>
        /// Asks for the output format once, prepares one job per file with the chosen rotation
        /// and flip, and runs them as a batch.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            if (lstFiles.Items.Count == 0)
            {
                Module.ShowMessage("Please add video files first !");
                return;
            }

            // A single output format is chosen for every file, and cancelling here stops the batch
            // before any job is built.
            frmOutputFormat frmOutputFormat = new frmOutputFormat(true);

            if (frmOutputFormat.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }

            // A DropDownList with a preset SelectedIndex always has a selection, so these casts
            // never receive -1.
            frmMain.RotationMode rotation = (frmMain.RotationMode)cmbRotation.SelectedIndex;
            frmMain.FlipMode flip = (frmMain.FlipMode)cmbFlip.SelectedIndex;

            // Sum of the jobs' durations in milliseconds: files of 60000, 90000 and 30000 ms give
            // 180000.
            int totalDuration = 0;

            List<JoinArgs> lstJoinArgs = new List<JoinArgs>();

            JoinArgsHelper jhelper = new JoinArgsHelper();

            // Jobs are built in list order, so the batch runs the files in the order shown.
            foreach (string inputfile in lstFiles.Items)
            {
                JoinArgs jargs = jhelper.GetJoinArgs(inputfile, frmOutputFormat.OutputFormatResult, rotation, flip, false, "", "");

                totalDuration += jargs.DurationMsecs;

                lstJoinArgs.Add(jargs);
            }

            // frmMain.Instance must already be set, because this call has no null check.
            frmMain.Instance.ExecuteBatchJoins(lstJoinArgs, totalDuration);
        }

        private void frmBatchRotate_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clearing Instance stops it from pointing at a closed, disposed window.
            Instance = null;
        }
    }
}
