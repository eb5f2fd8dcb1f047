using System.IO;
using System.Windows.Forms;

namespace VideoRotatorAndFlipper
{
    public static class ImagesViewHelper
    {
        /// <summary>
        /// Gives each recent-file item of the Open button a thumbnail of its video.
        /// </summary>
        public static void GeneratePreviewItems()
        {
            foreach (ToolStripItem tsi in frmMain.Instance.tsdbOpen.DropDownItems)
            {
                if (File.Exists(tsi.Text))
                {
                    FFMPEGInfo info = new FFMPEGInfo(tsi.Text);

                    tsi.Image = new VideoThumbnail(tsi.Text, info.DurationMsecs, 48, 36).ThumbnailImage;
                    tsi.ImageScaling = ToolStripItemImageScaling.None;
                }
            }
        }
    }
}
