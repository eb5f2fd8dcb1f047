using System.Drawing;
using System.Windows.Forms;

namespace VideoRotatorAndFlipper
{
    partial class frmBatchResult
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblSuccess = new System.Windows.Forms.Label();
            this.tvSuccess = new System.Windows.Forms.TreeView();
            this.lblFailed = new System.Windows.Forms.Label();
            this.tvFailed = new System.Windows.Forms.TreeView();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblSuccess
            // 
            this.lblSuccess.Location = new System.Drawing.Point(12, 12);
            this.lblSuccess.Name = "lblSuccess";
            this.lblSuccess.Size = new System.Drawing.Size(540, 20);
            // 
            // tvSuccess
            // 
            this.tvSuccess.Location = new System.Drawing.Point(12, 36);
            this.tvSuccess.Name = "tvSuccess";
            this.tvSuccess.Size = new System.Drawing.Size(540, 140);
            // 
            // lblFailed
            // 
            this.lblFailed.Location = new System.Drawing.Point(12, 186);
            this.lblFailed.Name = "lblFailed";
            this.lblFailed.Size = new System.Drawing.Size(540, 20);
            // 
            // tvFailed
            // 
            this.tvFailed.Location = new System.Drawing.Point(12, 210);
            this.tvFailed.Name = "tvFailed";
            this.tvFailed.Size = new System.Drawing.Size(540, 140);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(472, 362);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 26);
            this.btnOK.Text = "OK";
            // 
            // frmBatchResult
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(564, 400);
            this.Controls.Add(this.lblSuccess);
            this.Controls.Add(this.tvSuccess);
            this.Controls.Add(this.lblFailed);
            this.Controls.Add(this.tvFailed);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBatchResult";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.frmBatchResult_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblSuccess;
        public System.Windows.Forms.TreeView tvSuccess;
        private System.Windows.Forms.Label lblFailed;
        public System.Windows.Forms.TreeView tvFailed;
        private System.Windows.Forms.Button btnOK;
    }
}
