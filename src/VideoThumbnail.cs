/*
 * Grabs one frame of a video a third of the way through by running ffmpeg into a uniquely named
 * temporary PNG, then scales that frame into a bitmap that fits within width by height with its
 * proportions kept. If ffmpeg leaves no file, ThumbnailImage becomes a blank bitmap of the
 * requested size, at least 1 by 1. The temporary file is removed in the finally block whichever
 * path is taken.
 */
using System;
using System.Drawing;
using System.IO;

namespace VideoRotatorAndFlipper
{
    /// <summary>
    /// A frame of the video, taken with ffmpeg a third of the way in and fitted into width x
    /// height with its proportions kept.
    /// </summary>
    public class VideoThumbnail
    {
        public Image ThumbnailImage = null;

        public VideoThumbnail(string filepath, int durationMsecs, int width, int height)
        {
            // The GUID gives each call its own frame file, so two thumbnails made at once do not
            // overwrite each other.
            string framefile = Path.Combine(Path.GetTempPath(), "vrf_thumb_" + Guid.NewGuid().ToString("N") + ".png");

            try
            {
                // Integer division, so a 90000 ms video is sampled at 30000 ms.
                string position = TimeUpDownControl.MsecsToString(durationMsecs / 3);

                FFMPEGInfo.Run("-hide_banner -y -ss " + position + " -i \"" + filepath + "\" -frames:v 1 \"" + framefile + "\"");

                if (!File.Exists(framefile))
                {
                    ThumbnailImage = new Bitmap(Math.Max(1, width), Math.Max(1, height));
                    return;
                }

                // The using block disposes the frame, which releases Image.FromFile's lock on the
                // file so the delete in finally can succeed.
                using (Image frame = Image.FromFile(framefile))
                {
                    // The smaller ratio makes the whole frame fit: 1920x1080 into 160x120 gives
                    // min(0.083, 0.111), so 160x90.
                    double scale = Math.Min((double)width / frame.Width, (double)height / frame.Height);

                    int w = Math.Max(1, (int)(frame.Width * scale));
                    int h = Math.Max(1, (int)(frame.Height * scale));

                    Bitmap bmp = new Bitmap(w, h);

                    using (Graphics g = Graphics.FromImage(bmp))
                    {
                        g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                        g.DrawImage(frame, 0, 0, w, h);
                    }

                    ThumbnailImage = bmp;
                }
            }
            finally
            {
                try
                {
                    // Any failure here is swallowed so that cleanup never hides the thumbnail
                    // result or the original exception.
                    File.Delete(framefile);
                }
                catch
                {
                }
            }
        }
    }
}
