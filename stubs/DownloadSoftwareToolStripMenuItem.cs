// Stand-in for the vendor's third-party "Download Software" menu item (not served by any package
// registry): a plain menu item, which is all the designer sets on it.
using System.Windows.Forms;

namespace com._4dots_software.download_software
{
    public class DownloadSoftwareToolStripMenuItem : ToolStripMenuItem
    {
    }
}
