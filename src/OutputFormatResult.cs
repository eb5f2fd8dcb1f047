namespace VideoRotatorAndFlipper
{
    /// <summary>
    /// The output format chosen in frmOutputFormat: the extension without its dot, the format's
    /// ffmpeg parameters and the additional parameters of the options.
    /// </summary>
    public class OutputFormatResult
    {
        public string extension = "";
        public string ffmpegParameters = "";
        public string additionalArgs = "";
    }
}
