using System.Drawing;
using System.Windows.Forms;

namespace VideoRotatorAndFlipper
{
    partial class frmOptions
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
            this.lblVideo = new System.Windows.Forms.Label();
            this.lblVideoBitrate = new System.Windows.Forms.Label();
            this.cmbVideoBitrate = new System.Windows.Forms.ComboBox();
            this.lblFrameRate = new System.Windows.Forms.Label();
            this.cmbFrameRate = new System.Windows.Forms.ComboBox();
            this.lblVideoSize = new System.Windows.Forms.Label();
            this.cmbVideoSize = new System.Windows.Forms.ComboBox();
            this.lblAspectRatio = new System.Windows.Forms.Label();
            this.cmbAspectRatio = new System.Windows.Forms.ComboBox();
            this.chkDeinterlace = new System.Windows.Forms.CheckBox();
            this.chkTwoPass = new System.Windows.Forms.CheckBox();
            this.lbl1stPass = new System.Windows.Forms.Label();
            this.txt1stPass = new System.Windows.Forms.TextBox();
            this.lbl2ndPass = new System.Windows.Forms.Label();
            this.txt2ndPass = new System.Windows.Forms.TextBox();
            this.lblAudio = new System.Windows.Forms.Label();
            this.lblAudioBitrate = new System.Windows.Forms.Label();
            this.cmbAudioBitrate = new System.Windows.Forms.ComboBox();
            this.lblSampleRate = new System.Windows.Forms.Label();
            this.cmbSampleRate = new System.Windows.Forms.ComboBox();
            this.lblAudioChannels = new System.Windows.Forms.Label();
            this.cmbAudioChannels = new System.Windows.Forms.ComboBox();
            this.lblVolume = new System.Windows.Forms.Label();
            this.cmbVolume = new System.Windows.Forms.ComboBox();
            this.chkAudioNormalize = new System.Windows.Forms.CheckBox();
            this.chkMute = new System.Windows.Forms.CheckBox();
            this.chkKeepMetadata = new System.Windows.Forms.CheckBox();
            this.lblAdditionalParameters = new System.Windows.Forms.Label();
            this.txtAdditionalParameters = new System.Windows.Forms.TextBox();
            this.lblEmptyKeeps = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblVideo
            // 
            this.lblVideo.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
            this.lblVideo.Location = new System.Drawing.Point(12, 12);
            this.lblVideo.Name = "lblVideo";
            this.lblVideo.Size = new System.Drawing.Size(250, 20);
            // 
            // lblVideoBitrate
            // 
            this.lblVideoBitrate.Location = new System.Drawing.Point(12, 43);
            this.lblVideoBitrate.Name = "lblVideoBitrate";
            this.lblVideoBitrate.Size = new System.Drawing.Size(120, 20);
            // 
            // cmbVideoBitrate
            // 
            this.cmbVideoBitrate.Location = new System.Drawing.Point(136, 40);
            this.cmbVideoBitrate.Name = "cmbVideoBitrate";
            this.cmbVideoBitrate.Size = new System.Drawing.Size(130, 24);
            // 
            // lblFrameRate
            // 
            this.lblFrameRate.Location = new System.Drawing.Point(12, 73);
            this.lblFrameRate.Name = "lblFrameRate";
            this.lblFrameRate.Size = new System.Drawing.Size(120, 20);
            // 
            // cmbFrameRate
            // 
            this.cmbFrameRate.Location = new System.Drawing.Point(136, 70);
            this.cmbFrameRate.Name = "cmbFrameRate";
            this.cmbFrameRate.Size = new System.Drawing.Size(130, 24);
            // 
            // lblVideoSize
            // 
            this.lblVideoSize.Location = new System.Drawing.Point(12, 103);
            this.lblVideoSize.Name = "lblVideoSize";
            this.lblVideoSize.Size = new System.Drawing.Size(120, 20);
            // 
            // cmbVideoSize
            // 
            this.cmbVideoSize.Location = new System.Drawing.Point(136, 100);
            this.cmbVideoSize.Name = "cmbVideoSize";
            this.cmbVideoSize.Size = new System.Drawing.Size(130, 24);
            // 
            // lblAspectRatio
            // 
            this.lblAspectRatio.Location = new System.Drawing.Point(12, 133);
            this.lblAspectRatio.Name = "lblAspectRatio";
            this.lblAspectRatio.Size = new System.Drawing.Size(120, 20);
            // 
            // cmbAspectRatio
            // 
            this.cmbAspectRatio.Location = new System.Drawing.Point(136, 130);
            this.cmbAspectRatio.Name = "cmbAspectRatio";
            this.cmbAspectRatio.Size = new System.Drawing.Size(130, 24);
            // 
            // chkDeinterlace
            // 
            this.chkDeinterlace.Location = new System.Drawing.Point(12, 160);
            this.chkDeinterlace.Name = "chkDeinterlace";
            this.chkDeinterlace.Size = new System.Drawing.Size(254, 24);
            // 
            // chkTwoPass
            // 
            this.chkTwoPass.Location = new System.Drawing.Point(12, 190);
            this.chkTwoPass.Name = "chkTwoPass";
            this.chkTwoPass.Size = new System.Drawing.Size(254, 24);
            // 
            // lbl1stPass
            // 
            this.lbl1stPass.Location = new System.Drawing.Point(12, 223);
            this.lbl1stPass.Name = "lbl1stPass";
            this.lbl1stPass.Size = new System.Drawing.Size(120, 20);
            // 
            // txt1stPass
            // 
            this.txt1stPass.Location = new System.Drawing.Point(136, 220);
            this.txt1stPass.Name = "txt1stPass";
            this.txt1stPass.Size = new System.Drawing.Size(130, 24);
            // 
            // lbl2ndPass
            // 
            this.lbl2ndPass.Location = new System.Drawing.Point(12, 253);
            this.lbl2ndPass.Name = "lbl2ndPass";
            this.lbl2ndPass.Size = new System.Drawing.Size(120, 20);
            // 
            // txt2ndPass
            // 
            this.txt2ndPass.Location = new System.Drawing.Point(136, 250);
            this.txt2ndPass.Name = "txt2ndPass";
            this.txt2ndPass.Size = new System.Drawing.Size(130, 24);
            // 
            // lblAudio
            // 
            this.lblAudio.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
            this.lblAudio.Location = new System.Drawing.Point(292, 12);
            this.lblAudio.Name = "lblAudio";
            this.lblAudio.Size = new System.Drawing.Size(250, 20);
            // 
            // lblAudioBitrate
            // 
            this.lblAudioBitrate.Location = new System.Drawing.Point(292, 43);
            this.lblAudioBitrate.Name = "lblAudioBitrate";
            this.lblAudioBitrate.Size = new System.Drawing.Size(120, 20);
            // 
            // cmbAudioBitrate
            // 
            this.cmbAudioBitrate.Location = new System.Drawing.Point(416, 40);
            this.cmbAudioBitrate.Name = "cmbAudioBitrate";
            this.cmbAudioBitrate.Size = new System.Drawing.Size(130, 24);
            // 
            // lblSampleRate
            // 
            this.lblSampleRate.Location = new System.Drawing.Point(292, 73);
            this.lblSampleRate.Name = "lblSampleRate";
            this.lblSampleRate.Size = new System.Drawing.Size(120, 20);
            // 
            // cmbSampleRate
            // 
            this.cmbSampleRate.Location = new System.Drawing.Point(416, 70);
            this.cmbSampleRate.Name = "cmbSampleRate";
            this.cmbSampleRate.Size = new System.Drawing.Size(130, 24);
            // 
            // lblAudioChannels
            // 
            this.lblAudioChannels.Location = new System.Drawing.Point(292, 103);
            this.lblAudioChannels.Name = "lblAudioChannels";
            this.lblAudioChannels.Size = new System.Drawing.Size(120, 20);
            // 
            // cmbAudioChannels
            // 
            this.cmbAudioChannels.Location = new System.Drawing.Point(416, 100);
            this.cmbAudioChannels.Name = "cmbAudioChannels";
            this.cmbAudioChannels.Size = new System.Drawing.Size(130, 24);
            // 
            // lblVolume
            // 
            this.lblVolume.Location = new System.Drawing.Point(292, 133);
            this.lblVolume.Name = "lblVolume";
            this.lblVolume.Size = new System.Drawing.Size(120, 20);
            // 
            // cmbVolume
            // 
            this.cmbVolume.Location = new System.Drawing.Point(416, 130);
            this.cmbVolume.Name = "cmbVolume";
            this.cmbVolume.Size = new System.Drawing.Size(130, 24);
            // 
            // chkAudioNormalize
            // 
            this.chkAudioNormalize.Location = new System.Drawing.Point(292, 160);
            this.chkAudioNormalize.Name = "chkAudioNormalize";
            this.chkAudioNormalize.Size = new System.Drawing.Size(254, 24);
            // 
            // chkMute
            // 
            this.chkMute.Location = new System.Drawing.Point(292, 190);
            this.chkMute.Name = "chkMute";
            this.chkMute.Size = new System.Drawing.Size(254, 24);
            // 
            // chkKeepMetadata
            // 
            this.chkKeepMetadata.Location = new System.Drawing.Point(12, 290);
            this.chkKeepMetadata.Name = "chkKeepMetadata";
            this.chkKeepMetadata.Size = new System.Drawing.Size(254, 24);
            // 
            // lblAdditionalParameters
            // 
            this.lblAdditionalParameters.Location = new System.Drawing.Point(12, 323);
            this.lblAdditionalParameters.Name = "lblAdditionalParameters";
            this.lblAdditionalParameters.Size = new System.Drawing.Size(160, 20);
            // 
            // txtAdditionalParameters
            // 
            this.txtAdditionalParameters.Location = new System.Drawing.Point(176, 320);
            this.txtAdditionalParameters.Name = "txtAdditionalParameters";
            this.txtAdditionalParameters.Size = new System.Drawing.Size(370, 24);
            // 
            // lblEmptyKeeps
            // 
            this.lblEmptyKeeps.Location = new System.Drawing.Point(12, 356);
            this.lblEmptyKeeps.Name = "lblEmptyKeeps";
            this.lblEmptyKeeps.Size = new System.Drawing.Size(534, 20);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(380, 384);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 26);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(466, 384);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 26);
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Text = "Cancel";
            // 
            // frmOptions
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(560, 422);
            this.Controls.Add(this.lblVideo);
            this.Controls.Add(this.lblVideoBitrate);
            this.Controls.Add(this.cmbVideoBitrate);
            this.Controls.Add(this.lblFrameRate);
            this.Controls.Add(this.cmbFrameRate);
            this.Controls.Add(this.lblVideoSize);
            this.Controls.Add(this.cmbVideoSize);
            this.Controls.Add(this.lblAspectRatio);
            this.Controls.Add(this.cmbAspectRatio);
            this.Controls.Add(this.chkDeinterlace);
            this.Controls.Add(this.chkTwoPass);
            this.Controls.Add(this.lbl1stPass);
            this.Controls.Add(this.txt1stPass);
            this.Controls.Add(this.lbl2ndPass);
            this.Controls.Add(this.txt2ndPass);
            this.Controls.Add(this.lblAudio);
            this.Controls.Add(this.lblAudioBitrate);
            this.Controls.Add(this.cmbAudioBitrate);
            this.Controls.Add(this.lblSampleRate);
            this.Controls.Add(this.cmbSampleRate);
            this.Controls.Add(this.lblAudioChannels);
            this.Controls.Add(this.cmbAudioChannels);
            this.Controls.Add(this.lblVolume);
            this.Controls.Add(this.cmbVolume);
            this.Controls.Add(this.chkAudioNormalize);
            this.Controls.Add(this.chkMute);
            this.Controls.Add(this.chkKeepMetadata);
            this.Controls.Add(this.lblAdditionalParameters);
            this.Controls.Add(this.txtAdditionalParameters);
            this.Controls.Add(this.lblEmptyKeeps);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOptions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblVideo;
        private System.Windows.Forms.Label lblVideoBitrate;
        public System.Windows.Forms.ComboBox cmbVideoBitrate;
        private System.Windows.Forms.Label lblFrameRate;
        public System.Windows.Forms.ComboBox cmbFrameRate;
        private System.Windows.Forms.Label lblVideoSize;
        public System.Windows.Forms.ComboBox cmbVideoSize;
        private System.Windows.Forms.Label lblAspectRatio;
        public System.Windows.Forms.ComboBox cmbAspectRatio;
        public System.Windows.Forms.CheckBox chkDeinterlace;
        public System.Windows.Forms.CheckBox chkTwoPass;
        private System.Windows.Forms.Label lbl1stPass;
        public System.Windows.Forms.TextBox txt1stPass;
        private System.Windows.Forms.Label lbl2ndPass;
        public System.Windows.Forms.TextBox txt2ndPass;
        private System.Windows.Forms.Label lblAudio;
        private System.Windows.Forms.Label lblAudioBitrate;
        public System.Windows.Forms.ComboBox cmbAudioBitrate;
        private System.Windows.Forms.Label lblSampleRate;
        public System.Windows.Forms.ComboBox cmbSampleRate;
        private System.Windows.Forms.Label lblAudioChannels;
        public System.Windows.Forms.ComboBox cmbAudioChannels;
        private System.Windows.Forms.Label lblVolume;
        public System.Windows.Forms.ComboBox cmbVolume;
        public System.Windows.Forms.CheckBox chkAudioNormalize;
        public System.Windows.Forms.CheckBox chkMute;
        public System.Windows.Forms.CheckBox chkKeepMetadata;
        private System.Windows.Forms.Label lblAdditionalParameters;
        public System.Windows.Forms.TextBox txtAdditionalParameters;
        private System.Windows.Forms.Label lblEmptyKeeps;
        public System.Windows.Forms.Button btnOK;
        public System.Windows.Forms.Button btnCancel;
    }
}
