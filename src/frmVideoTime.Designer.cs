using System.Drawing;
using System.Windows.Forms;

namespace VideoRotatorAndFlipper
{
    partial class frmVideoTime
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
            this.lblStart = new System.Windows.Forms.Label();
            this.lblEnd = new System.Windows.Forms.Label();
            this.lblDuration = new System.Windows.Forms.Label();
            this.tbStartTime = new VideoRotatorAndFlipper.TimeUpDownControl();
            this.tbEndTime = new VideoRotatorAndFlipper.TimeUpDownControl();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblStart
            // 
            this.lblStart.Location = new System.Drawing.Point(12, 15);
            this.lblStart.Name = "lblStart";
            this.lblStart.Size = new System.Drawing.Size(90, 20);
            // 
            // tbStartTime
            // 
            this.tbStartTime.Location = new System.Drawing.Point(110, 12);
            this.tbStartTime.Name = "tbStartTime";
            // 
            // lblEnd
            // 
            this.lblEnd.Location = new System.Drawing.Point(12, 47);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Size = new System.Drawing.Size(90, 20);
            // 
            // tbEndTime
            // 
            this.tbEndTime.Location = new System.Drawing.Point(110, 44);
            this.tbEndTime.Name = "tbEndTime";
            // 
            // lblDuration
            // 
            this.lblDuration.Location = new System.Drawing.Point(12, 80);
            this.lblDuration.Name = "lblDuration";
            this.lblDuration.Size = new System.Drawing.Size(300, 20);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(160, 110);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 26);
            this.btnOK.Text = "OK";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(246, 110);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 26);
            this.btnCancel.Text = "Cancel";
            // 
            // frmVideoTime
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(340, 148);
            this.Controls.Add(this.lblStart);
            this.Controls.Add(this.tbStartTime);
            this.Controls.Add(this.lblEnd);
            this.Controls.Add(this.tbEndTime);
            this.Controls.Add(this.lblDuration);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmVideoTime";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblStart;
        private System.Windows.Forms.Label lblEnd;
        private System.Windows.Forms.Label lblDuration;
        public VideoRotatorAndFlipper.TimeUpDownControl tbStartTime;
        public VideoRotatorAndFlipper.TimeUpDownControl tbEndTime;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
