using System;
using System.IO;
using System.Windows.Forms;

namespace VideoRotatorAndFlipper
{
    /// <summary>
    /// Chooses the start and end of the part of the video to rotate, within the video's length.
    /// </summary>
    public partial class frmVideoTime : CustomForm
    {
        public frmVideoTime(string filepath, int startMsecs, int endMsecs, int durationMsecs)
        {
            InitializeComponent();

            this.Text = TranslateHelper.Translate("Set Time") + " - " + Path.GetFileName(filepath);
            lblStart.Text = TranslateHelper.Translate("Start Time");
            lblEnd.Text = TranslateHelper.Translate("End Time");

            tbStartTime.Maximum = durationMsecs;
            tbEndTime.Maximum = durationMsecs;

            if (startMsecs < 0)
            {
                tbStartTime.Value = 0;
            }
            else
            {
                tbStartTime.Value = startMsecs;
            }

            if (endMsecs < 0)
            {
                tbEndTime.Value = durationMsecs;
            }
            else
            {
                tbEndTime.Value = endMsecs;
            }

            tbStartTime.ValueChanged += tbTime_ValueChanged;
            tbEndTime.ValueChanged += tbTime_ValueChanged;

            ShowDuration();
        }

        private void ShowDuration()
        {
            lblDuration.Text = TranslateHelper.Translate("Duration") + " : " + TimeUpDownControl.MsecsToString(Math.Max(0, tbEndTime.Value - tbStartTime.Value));
        }

        private void tbTime_ValueChanged(object sender, EventArgs e)
        {
            ShowDuration();
        }
    }
}
