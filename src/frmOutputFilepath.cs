using System;
using System.IO;
using System.Windows.Forms;

namespace VideoRotatorAndFlipper
{
    /// <summary>
    /// Sets the file the rotated video is written to (frmMain.ExplicitOutputFilepath). An empty
    /// path puts the output beside the input again.
    /// </summary>
    public partial class frmOutputFilepath : CustomForm
    {
        public frmOutputFilepath()
        {
            InitializeComponent();

            this.Text = TranslateHelper.Translate("Set Output File");
            lblOutputFile.Text = TranslateHelper.Translate("Output File (empty: beside the input video)");
            // frmMain.Instance must already exist when this dialog is built.
            txtOutputFile.Text = frmMain.Instance.ExplicitOutputFilepath;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = Module.OpenFilesFilter;

            if (txtOutputFile.Text != string.Empty)
            {
                // Only the file name is passed. The folder of the typed path is not given to the
                // dialog.
                sfd.FileName = Path.GetFileName(txtOutputFile.Text);
            }

            if (sfd.ShowDialog(this) == DialogResult.OK)
            {
                txtOutputFile.Text = sfd.FileName;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Trimming turns input made only of spaces into an empty path, so the output goes
            // beside the input again. Cancel leaves the path unchanged.
            frmMain.Instance.ExplicitOutputFilepath = txtOutputFile.Text.Trim();

            this.DialogResult = DialogResult.OK;
        }
    }
}
