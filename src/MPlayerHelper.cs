using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace VideoRotatorAndFlipper
{
    public class MPlayerHelper
    {
        public enum PlayerStateEnum { Playing, Paused, Stopped };

        public string Filepath = "";
        public int DurationMsecs = 0;
        public string DurationStr = "";
        public string ExtraArgs = "";
        public Process psMPlayer = null;
        public PlayerStateEnum PlayerState = PlayerStateEnum.Stopped;

        public MPlayerHelper(GlowButton.GlowButton btnPlay, GlowButton.GlowButton btnFastForward, GlowButton.GlowButton btnRewind, GlowButton.GlowButton btnStop, GlowButton.GlowButton btnMute, MediaSlider.MediaSlider msPosition, MediaSlider.MediaSlider msVolume, Label lblTime, Timer timPlayerPosition, PictureBox picVideo)
        {
        }

        public void SeekPosition(int seconds) { }
        public void btnPlay_Click(object sender, EventArgs e) { }
        public void btnStop_Click(object sender, EventArgs e) { }
        public void btnRewind_Click(object sender, EventArgs e) { }
        public void btnFastForward_Click(object sender, EventArgs e) { }
        public void btnMute_Click(object sender, EventArgs e) { }
        public void msVolume_ValueChanged(object sender, EventArgs e) { }
        public void msPosition_ValueChanged(object sender, EventArgs e) { }
        public void msPosition_MouseDown(object sender, MouseEventArgs e) { }
        public void msPosition_MouseUp(object sender, MouseEventArgs e) { }
        public void timPlayerPosition_Tick(object sender, EventArgs e) { }
    }
}
