using System.Drawing;
using System.Windows.Forms;

namespace VideoRotatorAndFlipper
{
    partial class frmProgress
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
            this.components = new System.ComponentModel.Container();
            this.lblOutputFile = new System.Windows.Forms.Label();
            this.progressBar1 = new VideoRotatorAndFlipper.TextProgressBar();
            this.lblJoinNumber = new System.Windows.Forms.Label();
            this.pbarTotal = new VideoRotatorAndFlipper.TextProgressBar();
            this.lblElapsed = new System.Windows.Forms.Label();
            this.btnPause = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.timTime = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lblOutputFile
            // 
            this.lblOutputFile.Location = new System.Drawing.Point(12, 12);
            this.lblOutputFile.Name = "lblOutputFile";
            this.lblOutputFile.Size = new System.Drawing.Size(400, 20);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 36);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(400, 24);
            // 
            // lblJoinNumber
            // 
            this.lblJoinNumber.Location = new System.Drawing.Point(12, 68);
            this.lblJoinNumber.Name = "lblJoinNumber";
            this.lblJoinNumber.Size = new System.Drawing.Size(400, 20);
            // 
            // pbarTotal
            // 
            this.pbarTotal.Location = new System.Drawing.Point(12, 92);
            this.pbarTotal.Name = "pbarTotal";
            this.pbarTotal.Size = new System.Drawing.Size(400, 24);
            // 
            // lblElapsed
            // 
            this.lblElapsed.Location = new System.Drawing.Point(12, 132);
            this.lblElapsed.Name = "lblElapsed";
            this.lblElapsed.Size = new System.Drawing.Size(120, 20);
            // 
            // btnPause
            // 
            this.btnPause.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPause.Location = new System.Drawing.Point(222, 126);
            this.btnPause.Name = "btnPause";
            this.btnPause.Size = new System.Drawing.Size(92, 28);
            this.btnPause.Click += new System.EventHandler(this.btnPause_Click);
            // 
            // btnStop
            // 
            this.btnStop.Location = new System.Drawing.Point(320, 126);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(92, 28);
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // timTime
            // 
            this.timTime.Interval = 1000;
            this.timTime.Tick += new System.EventHandler(this.timTime_Tick);
            // 
            // frmProgress
            // 
            this.ClientSize = new System.Drawing.Size(424, 166);
            this.ControlBox = false;
            this.Controls.Add(this.lblOutputFile);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.lblJoinNumber);
            this.Controls.Add(this.pbarTotal);
            this.Controls.Add(this.lblElapsed);
            this.Controls.Add(this.btnPause);
            this.Controls.Add(this.btnStop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmProgress";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.Label lblOutputFile;
        public VideoRotatorAndFlipper.TextProgressBar progressBar1;
        public System.Windows.Forms.Label lblJoinNumber;
        public VideoRotatorAndFlipper.TextProgressBar pbarTotal;
        private System.Windows.Forms.Label lblElapsed;
        public System.Windows.Forms.Button btnPause;
        public System.Windows.Forms.Button btnStop;
        public System.Windows.Forms.Timer timTime;
    }
}
