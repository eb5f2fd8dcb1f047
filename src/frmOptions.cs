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
        /// <summary>
        /// Fills the suggestion lists and shows the saved settings. The combo boxes keep the
        /// default editable style, so the lists are only suggestions and any typed value is
        /// accepted. Cancel saves nothing, so the settings stay as they were.
        /// </summary>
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

            // The lists hold common values only. A value typed or saved earlier that is not in a
            // list is still shown and kept as text.
            cmbVideoBitrate.Items.AddRange(new object[] { "500k", "1000k", "2000k", "4000k", "8000k" });
            cmbFrameRate.Items.AddRange(new object[] { "5", "15", "24", "25", "29.97", "30", "50", "60" });
            cmbVideoSize.Items.AddRange(new object[] { "160x120", "320x240", "640x480", "1280x720", "1920x1080" });
            cmbAspectRatio.Items.AddRange(new object[] { "4:3", "16:9" });
            cmbAudioBitrate.Items.AddRange(new object[] { "64k", "128k", "192k", "256k", "320k" });
            cmbSampleRate.Items.AddRange(new object[] { "22050", "44100", "48000" });
            cmbAudioChannels.Items.AddRange(new object[] { "1", "2" });
            cmbVolume.Items.AddRange(new object[] { "0.5", "1.5", "2", "5dB", "-5dB" });

            // Settings are read only after the lists are filled, so a saved value that matches an
            // item appears as that item.
            cmbVideoBitrate.Text = Properties.Settings.Default.OFVideoBitrate;
            cmbFrameRate.Text = Properties.Settings.Default.OFFrameRate;
            cmbVideoSize.Text = Properties.Settings.Default.OFVideoSize;
            cmbAspectRatio.Text = Properties.Settings.Default.OFAspectRatio;
            chkDeinterlace.Checked = Properties.Settings.Default.OFDeinterlace;
            chkTwoPass.Checked = Properties.Settings.Default.OFTwoPass;
            txt1stPass.Text = Properties.Settings.Default.OF1stPassParameters;
            txt2ndPass.Text = Properties.Settings.Default.OF2ndPassParameters;
            cmbAudioBitrate.Text = Properties.Settings.Default.OFAudioBitrate;
            cmbSampleRate.Text = Properties.Settings.Default.OFSampleRate;
            cmbAudioChannels.Text = Properties.Settings.Default.OFAudioChannels;
            cmbVolume.Text = Properties.Settings.Default.OFVolume;
            chkAudioNormalize.Checked = Properties.Settings.Default.OFAudioNormalize;
            chkMute.Checked = Properties.Settings.Default.OFMute;
            chkKeepMetadata.Checked = Properties.Settings.Default.OFKeepMetadata;
            txtAdditionalParameters.Text = Properties.Settings.Default.OFAdditionalParameters;
        }

        /// <summary>
        /// Text fields are trimmed, so input made only of spaces is saved as empty, which keeps the
        /// source video's value. Check boxes have no empty state and always save true or false.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.OFVideoBitrate = cmbVideoBitrate.Text.Trim();
            Properties.Settings.Default.OFFrameRate = cmbFrameRate.Text.Trim();
            Properties.Settings.Default.OFVideoSize = cmbVideoSize.Text.Trim();
            Properties.Settings.Default.OFAspectRatio = cmbAspectRatio.Text.Trim();
            Properties.Settings.Default.OFDeinterlace = chkDeinterlace.Checked;
            Properties.Settings.Default.OFTwoPass = chkTwoPass.Checked;
            Properties.Settings.Default.OF1stPassParameters = txt1stPass.Text.Trim();
            Properties.Settings.Default.OF2ndPassParameters = txt2ndPass.Text.Trim();
            Properties.Settings.Default.OFAudioBitrate = cmbAudioBitrate.Text.Trim();
            Properties.Settings.Default.OFSampleRate = cmbSampleRate.Text.Trim();
            Properties.Settings.Default.OFAudioChannels = cmbAudioChannels.Text.Trim();
            Properties.Settings.Default.OFVolume = cmbVolume.Text.Trim();
            Properties.Settings.Default.OFAudioNormalize = chkAudioNormalize.Checked;
            Properties.Settings.Default.OFMute = chkMute.Checked;
            Properties.Settings.Default.OFKeepMetadata = chkKeepMetadata.Checked;
            Properties.Settings.Default.OFAdditionalParameters = txtAdditionalParameters.Text.Trim();

            // Save writes every user setting at once, including any other changes made to
            // Settings.Default in the meantime.
            Properties.Settings.Default.Save();

            // btnOK has no DialogResult of its own, so the dialog closes only here, after the
            // save. If Save throws, the dialog stays open.
            this.DialogResult = DialogResult.OK;
        }
    }
}
