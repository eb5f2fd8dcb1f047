using System.Windows.Forms;

namespace VideoRotatorAndFlipper
{
    /// <summary>
    /// The base class of the program's windows.
    /// </summary>
    public class CustomForm : Form
    {
    }
}
