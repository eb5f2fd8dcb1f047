using System;
using System.Windows.Forms;

namespace VideoRotatorAndFlipper
{
    /// <summary>
    /// The progress of a rotation: the output file, the progress of the current job, in a batch
    /// the job number and the total progress, the elapsed time, and Pause / Resume and Stop.
    /// </summary>
    public partial class frmProgress : CustomForm
    {
        public static frmProgress Instance = null;

        public int PreviousTotalProgress = 0;

        private bool Batch = false;

        private int ElapsedSecs = 0;

        public frmProgress() : this(false)
        {
        }

        public frmProgress(bool batch)
        {
            InitializeComponent();

            Instance = this;
            Batch = batch;

            this.Text = TranslateHelper.Translate("Rotating Video");
            btnPause.Text = TranslateHelper.Translate("Pause");
            btnStop.Text = TranslateHelper.Translate("Stop");
            btnPause.Image = Properties.Resources.media_pause;

            lblJoinNumber.Visible = batch;
            pbarTotal.Visible = batch;

            lblElapsed.Text = TimeUpDownControl.MsecsToString(0).Substring(0, 8);
        }

        private void timTime_Tick(object sender, EventArgs e)
        {
            ElapsedSecs++;

            lblElapsed.Text = TimeUpDownControl.MsecsToString(ElapsedSecs * 1000).Substring(0, 8);
        }

        private void btnPause_Click(object sender, EventArgs e)
        {
            if (Batch)
            {
                frmMain.Instance.ExecuteBatchJoins(null, 0);
            }
            else
            {
                frmMain.Instance.tsbConvert_Click(null, null);
            }
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            frmMain.Instance.tsbStopJoin_Click(null, null);
        }
    }
}
