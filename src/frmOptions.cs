using System;
using System.Windows.Forms;

namespace VideoRotatorAndFlipper
{
    /// <summary>
    /// The output-encoding options that every rotation adds to the output format's parameters.
    /// An empty value keeps the source video's. OK saves them; Cancel leaves them as they were.
    /// </summary>
    public partial class frmOptions : CustomForm
    {
        public frmOptions()
        {
            InitializeComponent();

            this.Text = TranslateHelper.Translate("Options");
            lblVideo.Text = TranslateHelper.Translate("Video");
            lblVideoBitrate.Text = TranslateHelper.Translate("Video Bitrate");
            lblFrameRate.Text = TranslateHelper.Translate("Frame Rate");
            lblVideoSize.Text = TranslateHelper.Translate("Video Size");
            lblAspectRatio.Text = TranslateHelper.Translate("Aspect Ratio");
            chkDeinterlace.Text = TranslateHelper.Translate("Deinterlace");
            chkTwoPass.Text = TranslateHelper.Translate("Two-Pass Encoding");
            lbl1stPass.Text = TranslateHelper.Translate("1st Pass Parameters");
            lbl2ndPass.Text = TranslateHelper.Translate("2nd Pass Parameters");
            lblAudio.Text = TranslateHelper.Translate("Audio");
            lblAudioBitrate.Text = TranslateHelper.Translate("Audio Bitrate");
            lblSampleRate.Text = TranslateHelper.Translate("Sample Rate");
            lblAudioChannels.Text = TranslateHelper.Translate("Audio Channels");
            lblVolume.Text = TranslateHelper.Translate("Volume");
            chkAudioNormalize.Text = TranslateHelper.Translate("Normalize Audio");
            chkMute.Text = TranslateHelper.Translate("Mute");
            chkKeepMetadata.Text = TranslateHelper.Translate("Keep Metadata");
            lblAdditionalParameters.Text = TranslateHelper.Translate("Additional Parameters");
            lblEmptyKeeps.Text = TranslateHelper.Translate("An empty value keeps the value of the source video.");
            btnOK.Text = TranslateHelper.Translate("OK");
            btnCancel.Text = TranslateHelper.Translate("Cancel");

            cmbVideoBitrate.Items.AddRange(new object[] { "500k", "1000k", "2000k", "4000k", "8000k" });
            cmbFrameRate.Items.AddRange(new object[] { "5", "15", "24", "25", "29.97", "30", "50", "60" });
            cmbVideoSize.Items.AddRange(new object[] { "160x120", "320x240", "640x480", "1280x720", "1920x1080" });
            cmbAspectRatio.Items.AddRange(new object[] { "4:3", "16:9" });
            cmbAudioBitrate.Items.AddRange(new object[] { "64k", "128k", "192k", "256k", "320k" });
            cmbSampleRate.Items.AddRange(new object[] { "22050", "44100", "48000" });
            cmbAudioChannels.Items.AddRange(new object[] { "1", "2" });
            cmbVolume.Items.AddRange(new object[] { "0.5", "1.5", "2", "5dB", "-5dB" });

            Properties.Settings s = Properties.Settings.Default;

            cmbVideoBitrate.Text = s.OFVideoBitrate;
            cmbFrameRate.Text = s.OFFrameRate;
            cmbVideoSize.Text = s.OFVideoSize;
            cmbAspectRatio.Text = s.OFAspectRatio;
            chkDeinterlace.Checked = s.OFDeinterlace;
            chkTwoPass.Checked = s.OFTwoPass;
            txt1stPass.Text = s.OF1stPassParameters;
            txt2ndPass.Text = s.OF2ndPassParameters;
            cmbAudioBitrate.Text = s.OFAudioBitrate;
            cmbSampleRate.Text = s.OFSampleRate;
            cmbAudioChannels.Text = s.OFAudioChannels;
            cmbVolume.Text = s.OFVolume;
            chkAudioNormalize.Checked = s.OFAudioNormalize;
            chkMute.Checked = s.OFMute;
            chkKeepMetadata.Checked = s.OFKeepMetadata;
            txtAdditionalParameters.Text = s.OFAdditionalParameters;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // ffmpeg's two-pass encoding aims at a bitrate: without one, libx264 refuses the passes.
            if (chkTwoPass.Checked && cmbVideoBitrate.Text.Trim() == string.Empty)
            {
                Module.ShowMessage("Please set a Video Bitrate for Two-Pass Encoding !");
                return;
            }

            Properties.Settings s = Properties.Settings.Default;

            s.OFVideoBitrate = cmbVideoBitrate.Text.Trim();
            s.OFFrameRate = cmbFrameRate.Text.Trim();
            s.OFVideoSize = cmbVideoSize.Text.Trim();
            s.OFAspectRatio = cmbAspectRatio.Text.Trim();
            s.OFDeinterlace = chkDeinterlace.Checked;
            s.OFTwoPass = chkTwoPass.Checked;
            s.OF1stPassParameters = txt1stPass.Text.Trim();
            s.OF2ndPassParameters = txt2ndPass.Text.Trim();
            s.OFAudioBitrate = cmbAudioBitrate.Text.Trim();
            s.OFSampleRate = cmbSampleRate.Text.Trim();
            s.OFAudioChannels = cmbAudioChannels.Text.Trim();
            s.OFVolume = cmbVolume.Text.Trim();
            s.OFAudioNormalize = chkAudioNormalize.Checked;
            s.OFMute = chkMute.Checked;
            s.OFKeepMetadata = chkKeepMetadata.Checked;
            s.OFAdditionalParameters = txtAdditionalParameters.Text.Trim();

            s.Save();

            this.DialogResult = DialogResult.OK;
        }
    }
}
