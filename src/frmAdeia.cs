using System;
using System.Windows.Forms;

namespace VideoRotatorAndFlipper
{
    /// <summary>
    /// Entry of a licence key. The key is checked by the licence server (stubs/LicenseServer.cs
    /// here, which refuses every key, so the program stays unlicensed); the dialog stays open
    /// until the user cancels.
    /// </summary>
    public partial class frmAdeia : CustomForm
    {
        public frmAdeia()
        {
            InitializeComponent();

            this.Text = TranslateHelper.Translate("Enter License Key");
            lblKey.Text = TranslateHelper.Translate("License Key");
            btnCancel.Text = TranslateHelper.Translate("Cancel");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string key = txtKey.Text.Trim();

            if (key == string.Empty)
            {
                Module.ShowMessage("Please enter a License Key !");
                return;
            }

            if (!LicenseServer.IsKeyValid(key))
            {
                Module.ShowMessage("The License Key is not valid !");
            }
        }
    }
}
