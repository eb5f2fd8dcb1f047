using System.Diagnostics;

namespace VideoRotatorAndFlipper
{
    /// <summary>
    /// The ffmpeg side of the converted preview: the -vf arguments that match the chosen rotation
    /// and flip. Nothing sets psFFMpeg: frmMain only reads it, to end it before new players
    /// start and on close.
    /// </summary>
    public class FFMpegConverter
    {
        public string ExtraArgs = "";

        public Process psFFMpeg = null;
    }
}
