using System;
using System.Windows.Forms;

namespace VideoRotatorAndFlipper
{
    /// <summary>
    /// The results of a batch: the output files made, and the jobs that failed with their
    /// messages (filled by frmMain.ExecuteBatchJoins).
    /// </summary>
    public partial class frmBatchResult : CustomForm
    {
        public frmBatchResult()
        {
            InitializeComponent();

            this.Text = TranslateHelper.Translate("Batch Result");
            lblSuccess.Text = TranslateHelper.Translate("Successful");
            lblFailed.Text = TranslateHelper.Translate("Failed");
        }

        private void frmBatchResult_Load(object sender, EventArgs e)
        {
            // The message lines of each failed job are its child nodes.
            tvFailed.ExpandAll();
        }
    }
}
