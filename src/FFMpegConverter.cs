using System.Diagnostics;

namespace VideoRotatorAndFlipper
{
    /// <summary>
    /// The ffmpeg side of the converted preview: the -vf arguments that match the chosen rotation
    /// and flip, and the ffmpeg process when one runs.
    /// </summary>
    public class FFMpegConverter
    {
        public string ExtraArgs = "";

        public Process psFFMpeg = null;
    }
}
