using System.Windows.Forms;

namespace VideoRotatorAndFlipper
{
    /// <summary>
    /// An error message with its details (ffmpeg's output) below it.
    /// </summary>
    public partial class frmError : CustomForm
    {
        public frmError(string message, string details)
        {
            InitializeComponent();

            this.Text = Module.ApplicationTitle + " - " + TranslateHelper.Translate("Error");
            lblMessage.Text = message;
            txtDetails.Text = details;
        }
    }
}
