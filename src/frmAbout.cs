using System.Windows.Forms;

namespace VideoRotatorAndFlipper
{
    public partial class frmAbout : CustomForm
    {
        public static string LDT = "";
    }
}
