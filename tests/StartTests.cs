using System.Linq;
using System.Windows.Forms;

namespace VideoRotatorAndFlipper.Tests
{
    public static class StartTests
    {
        [Test]
        public static void MainWindowStartsAsTrialWithOnlyMenusAndToolbars()
        {
            frmMain f = H.StartMain();

            H.Equal(Module.ApplicationTitle + " - TRIAL VERSION - UNLICENSED - PLEASE BUY !", f.Text, "title");

            string[] visible = f.Controls.Cast<Control>().Where(c => c.Visible).Select(c => c.Name).OrderBy(n => n).ToArray();
            H.Equal("msMain,toolStrip2,toolStrip3,tsMain", string.Join(",", visible), "visible controls");

            H.True(H.Get<ToolStripMenuItem>(f, "languages1ToolStripMenuItem").DropDownItems.Count >= 2, "languages listed");
            H.Equal(9, H.Get<ToolStripMenuItem>(f, "whenFinishedToolStripMenuItem").DropDownItems.Count, "When finished entries");
            H.False(f.timer2.Enabled, "timer2 stopped once timer1 ticked");
        }

        [Test]
        public static void PositionAndSizeComeBackAtTheNextStart()
        {
            frmMain f = H.StartMain();
            f.Bounds = new System.Drawing.Rectangle(30, 40, 900, 600);
            H.Pump(200);
            H.Call(f, "frmMain_FormClosing", null, new FormClosingEventArgs(CloseReason.UserClosing, false));
            H.Teardown();

            Properties.Settings.Default.Reload();
            f = H.StartMain();

            H.Equal(new System.Drawing.Rectangle(30, 40, 900, 600), f.Bounds, "bounds after restart");
        }
    }
}
