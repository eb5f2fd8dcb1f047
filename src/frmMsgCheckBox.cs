using System;
using System.Windows.Forms;

namespace VideoRotatorAndFlipper
{
    /// <summary>
    /// A message with a "Do not show this message again" check box.
    /// </summary>
    public partial class frmMsgCheckBox : CustomForm
    {
        public enum MsgModeEnum { RotateMsg };

        public frmMsgCheckBox(MsgModeEnum mode, string msg)
        {
            InitializeComponent();

            lblMessage.Text = msg;
            chkDoNotShowAgain.Text = TranslateHelper.Translate("Do not show this message again");
            this.Text = Module.ApplicationTitle;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }
    }
}
