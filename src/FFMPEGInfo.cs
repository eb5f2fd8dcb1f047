using System;
using System.Diagnostics;
using System.Globalization;

namespace VideoRotatorAndFlipper
{
    /// <summary>
    /// Reads the length of a video from the "Duration: HH:MM:SS.cc" line that ffmpeg prints for
    /// its input.
    /// </summary>
    public class FFMPEGInfo
    {
        public int DurationMsecs = 0;
        public string DurationStr = "";

        public FFMPEGInfo(string filepath)
        {
            string output = Run("-hide_banner -i \"" + filepath + "\"");

            int index = output.IndexOf("Duration: ");

            if (index >= 0)
            {
                string timestr = output.Substring(index + "Duration: ".Length).Split(',')[0].Trim();

                TimeSpan ts;

                if (TimeSpan.TryParse(timestr, CultureInfo.InvariantCulture, out ts))
                {
                    DurationMsecs = (int)ts.TotalMilliseconds;
                }
            }

            DurationStr = TimeUpDownControl.MsecsToString(DurationMsecs);
        }

        /// <summary>
        /// The ffmpeg program chosen by the FFMPEG64Bit setting (1 = 64-bit, 2 = 32-bit, 0 = by
        /// operating system).
        /// </summary>
        public static string FFMpegFilename
        {
            get
            {
                int setting = Properties.Settings.Default.FFMPEG64Bit;

                if (setting == 1 || (setting == 0 && Module.IsWindows64Bit))
                {
                    return "ffmpeg64";
                }

                return "ffmpeg32";
            }
        }

        /// <summary>
        /// Runs ffmpeg with the arguments and returns what it wrote to standard error.
        /// </summary>
        public static string Run(string arguments)
        {
            Process p = new Process();
            p.StartInfo.FileName = FFMpegFilename;
            p.StartInfo.Arguments = arguments;
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.CreateNoWindow = true;
            p.StartInfo.RedirectStandardError = true;
            p.Start();

            string output = p.StandardError.ReadToEnd();

            p.WaitForExit();
            p.Dispose();

            return output;
        }
    }
}
