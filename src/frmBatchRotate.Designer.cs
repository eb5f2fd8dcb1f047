using System.Drawing;
using System.Windows.Forms;

namespace VideoRotatorAndFlipper
{
    partial class frmBatchRotate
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
            this.lblFiles = new System.Windows.Forms.Label();
            this.lstFiles = new System.Windows.Forms.ListBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.lblRotation = new System.Windows.Forms.Label();
            this.cmbRotation = new System.Windows.Forms.ComboBox();
            this.lblFlip = new System.Windows.Forms.Label();
            this.cmbFlip = new System.Windows.Forms.ComboBox();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblFiles
            // 
            this.lblFiles.Location = new System.Drawing.Point(12, 12);
            this.lblFiles.Name = "lblFiles";
            this.lblFiles.Size = new System.Drawing.Size(440, 20);
            // 
            // lstFiles
            // 
            this.lstFiles.HorizontalScrollbar = true;
            this.lstFiles.Location = new System.Drawing.Point(12, 36);
            this.lstFiles.Name = "lstFiles";
            this.lstFiles.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstFiles.Size = new System.Drawing.Size(440, 180);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(462, 36);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(90, 26);
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(462, 68);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(90, 26);
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(462, 100);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(90, 26);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // lblRotation
            // 
            this.lblRotation.Location = new System.Drawing.Point(12, 232);
            this.lblRotation.Name = "lblRotation";
            this.lblRotation.Size = new System.Drawing.Size(80, 20);
            // 
            // cmbRotation
            // 
            this.cmbRotation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRotation.Location = new System.Drawing.Point(96, 228);
            this.cmbRotation.Name = "cmbRotation";
            this.cmbRotation.Size = new System.Drawing.Size(160, 24);
            // 
            // lblFlip
            // 
            this.lblFlip.Location = new System.Drawing.Point(272, 232);
            this.lblFlip.Name = "lblFlip";
            this.lblFlip.Size = new System.Drawing.Size(50, 20);
            // 
            // cmbFlip
            // 
            this.cmbFlip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFlip.Location = new System.Drawing.Point(326, 228);
            this.cmbFlip.Name = "cmbFlip";
            this.cmbFlip.Size = new System.Drawing.Size(160, 24);
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(376, 270);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(85, 28);
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(467, 270);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 28);
            // 
            // frmBatchRotate
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(564, 310);
            this.Controls.Add(this.lblFiles);
            this.Controls.Add(this.lstFiles);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.lblRotation);
            this.Controls.Add(this.cmbRotation);
            this.Controls.Add(this.lblFlip);
            this.Controls.Add(this.cmbFlip);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBatchRotate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmBatchRotate_FormClosed);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblFiles;
        public System.Windows.Forms.ListBox lstFiles;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Label lblRotation;
        public System.Windows.Forms.ComboBox cmbRotation;
        private System.Windows.Forms.Label lblFlip;
        public System.Windows.Forms.ComboBox cmbFlip;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnClose;
    }
}
