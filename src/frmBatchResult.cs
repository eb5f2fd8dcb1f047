using System.Windows.Forms;

namespace VideoRotatorAndFlipper
{
    public partial class frmBatchResult : CustomForm
    {
        public TreeView tvSuccess = new TreeView();
        public TreeView tvFailed = new TreeView();
    }
}
