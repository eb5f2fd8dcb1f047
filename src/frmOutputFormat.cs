using System;
using System.Windows.Forms;

namespace VideoRotatorAndFlipper
{
    /// <summary>
    /// Chooses the output format of the rotated video: its extension and the ffmpeg parameters
    /// of its codecs.
    /// </summary>
    public partial class frmOutputFormat : CustomForm
    {
        // Description, extension, ffmpeg parameters.
        public static readonly string[,] Formats = new string[,]
        {
            { "MP4 - MPEG-4 Video (H.264 / AAC)", "mp4", "-c:v libx264 -preset fast -pix_fmt yuv420p -c:a aac" },
            { "MKV - Matroska Video (H.264 / AAC)", "mkv", "-c:v libx264 -preset fast -pix_fmt yuv420p -c:a aac" },
            { "MOV - QuickTime Video (H.264 / AAC)", "mov", "-c:v libx264 -preset fast -pix_fmt yuv420p -c:a aac" },
            { "AVI - Audio Video Interleave (MPEG-4 / MP3)", "avi", "-c:v mpeg4 -q:v 3 -c:a libmp3lame" },
            { "WMV - Windows Media Video (WMV / WMA)", "wmv", "-c:v wmv2 -q:v 3 -c:a wmav2" },
            { "WEBM - WebM Video (VP8 / Vorbis)", "webm", "-c:v libvpx -b:v 1M -c:a libvorbis" },
            { "MPG - MPEG-2 Video (MPEG-2 / MP2)", "mpg", "-c:v mpeg2video -q:v 3 -c:a mp2" }
        };

        /// <summary>
        /// These defaults remain if the dialog is cancelled, and OutputFormatResult then stays
        /// null.
        /// </summary>
        public string Extension = ".mp4";
        public string FFMpegParameters = "";
        public OutputFormatResult OutputFormatResult = null;

        public frmOutputFormat() : this(false)
        {
        }

        public frmOutputFormat(bool batch)
        {
            InitializeComponent();

            if (batch)
            {
                this.Text = TranslateHelper.Translate("Output Format - Batch");
            }
            else
            {
                this.Text = TranslateHelper.Translate("Output Format");
            }

            lblFormat.Text = TranslateHelper.Translate("Select Output Format");

            // Items are added in table row order, so SelectedIndex is also the row in Formats.
            // Sorting or filtering the combo box would break that match.
            for (int i = 0; i < Formats.GetLength(0); i++)
            {
                cmbFormat.Items.Add(Formats[i, 0]);
            }

            // With a DropDownList and index 0 preset, a row is always selected, so k is never -1
            // on OK.
            cmbFormat.SelectedIndex = 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            int k = cmbFormat.SelectedIndex;

            // Extension carries the dot (".mp4"), but OutputFormatResult.extension does not
            // ("mp4").
            Extension = "." + Formats[k, 1];
            FFMpegParameters = Formats[k, 2];

            OutputFormatResult = new OutputFormatResult();
            OutputFormatResult.extension = Formats[k, 1];
            OutputFormatResult.ffmpegParameters = Formats[k, 2];
            // The additional parameters come from the saved settings at the moment OK is pressed.
            OutputFormatResult.additionalArgs = Properties.Settings.Default.OFAdditionalParameters;

            this.DialogResult = DialogResult.OK;
        }
    }
}
