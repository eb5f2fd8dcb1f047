using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace VideoRotatorAndFlipper
{
    /// <summary>
    /// Plays a video inside a PictureBox with mplayer in slave mode and drives the player panel
    /// around it: play / pause, stop, jumps, mute, volume, the position slider (in seconds) and
    /// the time label. Commands go to mplayer's standard input, its answers are read from its
    /// standard output as they come.
    /// </summary>
    public class MPlayerHelper
    {
        public enum PlayerStateEnum { Playing, Paused, Stopped };

        public string Filepath = "";
        public int DurationMsecs = 0;
        public string DurationStr = "";

        /// <summary>
        /// mplayer's filter arguments of the converted preview, e.g. "-vf rotate=1,mirror".
        /// </summary>
        public string ExtraArgs = "";

        public Process psMPlayer = null;
        public PlayerStateEnum PlayerState = PlayerStateEnum.Stopped;

        /// <summary>
        /// Seconds jumped by fast forward and rewind.
        /// </summary>
        private const int JumpSeconds = 10;

        private GlowButton.GlowButton btnPlay;
        private GlowButton.GlowButton btnMute;
        private MediaSlider.MediaSlider msPosition;
        private MediaSlider.MediaSlider msVolume;
        private Label lblTime;
        private PictureBox picVideo;

        /// <summary>
        /// The second the next play starts at.
        /// </summary>
        private int StartSeconds = 0;

        /// <summary>
        /// True while the position slider is held with the mouse.
        /// </summary>
        private bool Dragging = false;

        private double TimePosition = 0;
        private System.Threading.AutoResetEvent TimePositionAnswered = new System.Threading.AutoResetEvent(false);

        public MPlayerHelper(GlowButton.GlowButton btnPlay, GlowButton.GlowButton btnFastForward, GlowButton.GlowButton btnRewind, GlowButton.GlowButton btnStop, GlowButton.GlowButton btnMute, MediaSlider.MediaSlider msPosition, MediaSlider.MediaSlider msVolume, Label lblTime, Timer timPlayerPosition, PictureBox picVideo)
        {
            this.btnPlay = btnPlay;
            this.btnMute = btnMute;
            this.msPosition = msPosition;
            this.msVolume = msVolume;
            this.lblTime = lblTime;
            this.picVideo = picVideo;
        }

        /// <summary>
        /// Goes to the second given: mplayer jumps there while it runs; while stopped, the next
        /// play starts there.
        /// </summary>
        public void SeekPosition(int seconds)
        {
            seconds = Math.Max(msPosition.Minimum, Math.Min(msPosition.Maximum, seconds));

            if (psMPlayer == null)
            {
                StartSeconds = seconds;
            }
            else
            {
                // pausing_keep shows the new picture and stays paused.
                if (PlayerState == PlayerStateEnum.Paused)
                {
                    SendCommand("pausing_keep seek " + seconds + " 2");
                }
                else
                {
                    SendCommand("seek " + seconds + " 2");
                }
            }

            msPosition.Value = seconds;
            ShowTime(seconds);
        }

        /// <summary>
        /// Starts playing when stopped, else pauses or goes on.
        /// </summary>
        public void btnPlay_Click(object sender, EventArgs e)
        {
            if (PlayerState == PlayerStateEnum.Stopped)
            {
                if (Filepath == string.Empty)
                {
                    return;
                }

                StartMPlayer();
                PlayerState = PlayerStateEnum.Playing;
            }
            else
            {
                SendCommand("pause");

                if (PlayerState == PlayerStateEnum.Playing)
                {
                    PlayerState = PlayerStateEnum.Paused;
                }
                else
                {
                    PlayerState = PlayerStateEnum.Playing;
                }
            }

            btnPlay.Checked = (PlayerState == PlayerStateEnum.Playing);
        }

        private void StartMPlayer()
        {
            // Without a sound device mplayer would play without an audio output, so volume and
            // mute could not reach it; the null output keeps them working.
            bool noSoundDevice = Environment.OSVersion.Platform == PlatformID.Unix && !Directory.Exists("/dev/snd");
            string audioOutput = "";

            if (noSoundDevice)
            {
                audioOutput = " -ao null";
            }

            // -zoom -fs scale the picture to fit the box, keeping its shape.
            psMPlayer = new Process();
            psMPlayer.StartInfo.FileName = "mplayer";
            psMPlayer.StartInfo.Arguments = "-slave -quiet -vo x11 -zoom -fs -wid " + picVideo.Handle.ToInt64() +
                " -softvol -softvol-max 100 -volume " + (msVolume.Value * 100 / 255) + audioOutput +
                " -ss " + StartSeconds + " " + ExtraArgs + " \"" + Filepath + "\"";
            psMPlayer.StartInfo.UseShellExecute = false;
            psMPlayer.StartInfo.CreateNoWindow = true;
            psMPlayer.StartInfo.RedirectStandardInput = true;
            psMPlayer.StartInfo.RedirectStandardOutput = true;
            psMPlayer.StartInfo.RedirectStandardError = true;
            psMPlayer.OutputDataReceived += psMPlayer_OutputDataReceived;
            psMPlayer.Start();
            psMPlayer.BeginOutputReadLine();
            psMPlayer.BeginErrorReadLine();

            if (btnMute.Checked)
            {
                SendCommand("mute 1");
            }
        }

        private void psMPlayer_OutputDataReceived(object sender, DataReceivedEventArgs e)
        {
            if (e.Data != null && e.Data.StartsWith("ANS_TIME_POSITION="))
            {
                TimePosition = double.Parse(e.Data.Substring("ANS_TIME_POSITION=".Length), CultureInfo.InvariantCulture);
                TimePositionAnswered.Set();
            }
        }

        private void SendCommand(string command)
        {
            if (psMPlayer != null && !psMPlayer.HasExited)
            {
                psMPlayer.StandardInput.WriteLine(command);
                psMPlayer.StandardInput.Flush();
            }
        }

        /// <summary>
        /// Ends mplayer and goes back to the start; does nothing when nothing plays.
        /// </summary>
        public void btnStop_Click(object sender, EventArgs e)
        {
            if (psMPlayer == null)
            {
                return;
            }

            if (!psMPlayer.HasExited)
            {
                psMPlayer.Kill();
            }

            EndPlayer();
        }

        /// <summary>
        /// Forgets the ended mplayer and shows the start again.
        /// </summary>
        private void EndPlayer()
        {
            // A time limit, as WaitForExit() would also wait for the end of the output, which a
            // child process still holding it could keep open.
            psMPlayer.WaitForExit(2000);
            psMPlayer.Dispose();
            psMPlayer = null;

            PlayerState = PlayerStateEnum.Stopped;
            btnPlay.Checked = false;

            StartSeconds = msPosition.Minimum;
            msPosition.Value = msPosition.Minimum;
            ShowTime(msPosition.Minimum);

            // The thumbnail comes back in place of mplayer's last picture.
            picVideo.Invalidate();
        }

        public void btnRewind_Click(object sender, EventArgs e)
        {
            SeekPosition(msPosition.Value - JumpSeconds);
        }

        public void btnFastForward_Click(object sender, EventArgs e)
        {
            SeekPosition(msPosition.Value + JumpSeconds);
        }

        public void btnMute_Click(object sender, EventArgs e)
        {
            btnMute.Checked = !btnMute.Checked;

            if (btnMute.Checked)
            {
                SendCommand("pausing_keep_force mute 1");
            }
            else
            {
                SendCommand("pausing_keep_force mute 0");
            }
        }

        /// <summary>
        /// The volume slider goes from 0 to 255, mplayer's volume from 0 to 100.
        /// </summary>
        public void msVolume_ValueChanged(object sender, EventArgs e)
        {
            SendCommand("pausing_keep_force volume " + (msVolume.Value * 100 / 255) + " 1");
        }

        /// <summary>
        /// While the slider is dragged the label shows where it will seek to.
        /// </summary>
        public void msPosition_ValueChanged(object sender, EventArgs e)
        {
            if (Dragging)
            {
                ShowTime(msPosition.Value);
            }
        }

        public void msPosition_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
        }

        /// <summary>
        /// A drag seeks once, where the slider is let go.
        /// </summary>
        public void msPosition_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
            SeekPosition(msPosition.Value);
        }

        /// <summary>
        /// Asks mplayer where it is and shows it on the slider and the label; notices when
        /// mplayer has ended by itself.
        /// </summary>
        public void timPlayerPosition_Tick(object sender, EventArgs e)
        {
            if (psMPlayer == null)
            {
                return;
            }

            if (psMPlayer.HasExited)
            {
                EndPlayer();
                return;
            }

            TimePositionAnswered.Reset();
            SendCommand("pausing_keep_force get_time_pos");

            if (TimePositionAnswered.WaitOne(300) && !Dragging)
            {
                int seconds = (int)TimePosition;

                msPosition.Value = seconds;
                ShowTime(seconds);
            }
        }

        /// <summary>
        /// Shows e.g. "00:01:05 / 00:03:20" in the time label.
        /// </summary>
        private void ShowTime(int seconds)
        {
            lblTime.Text = TimeSpan.FromSeconds(seconds).ToString(@"hh\:mm\:ss") + " / " + DurationStr.Split('.')[0];
        }
    }
}
