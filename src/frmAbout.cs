using System;
using System.Reflection;
using System.Windows.Forms;

namespace VideoRotatorAndFlipper
{
    /// <summary>
    /// The About window: the program's title, its version and its licence state.
    /// </summary>
    public partial class frmAbout : CustomForm
    {
        /// <summary>
        /// The licence text; empty while the program is unlicensed.
        /// </summary>
        public static string LDT = "";

        public frmAbout()
        {
            InitializeComponent();

            this.Text = TranslateHelper.Translate("About");
            lblTitle.Text = Module.ApplicationTitle;
            lblVersion.Text = TranslateHelper.Translate("Version") + " " + Assembly.GetExecutingAssembly().GetName().Version.ToString();

            if (LDT == string.Empty)
            {
                lblLicense.Text = TranslateHelper.Translate("Unlicensed - Trial Version");
            }
            else
            {
                lblLicense.Text = LDT;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }
    }
}
