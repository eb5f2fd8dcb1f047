/*
 * Playback tests of frmMain's two mplayer panels, each driven by an MPlayerHelper
 * (MPlayerHelperOrig and MPlayerHelperConv). Clips are loaded with AddFile and buttons are clicked
 * through their OnClick. The state is read back from the position slider, the time label, the
 * helper's PlayerState and its mplayer process. Ask writes a command to mplayer's standard input
 * and waits for the matching answer line on its output, so a test can check what mplayer itself
 * reports.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace VideoRotatorAndFlipper.Tests
{
    public static class PlaybackTests
    {
        [Test]
        public static void PlayConvertedTurnedAdvancesAndStopReturnsToStartWithNoMplayerLeft()
        {
            frmMain f = Load(Clip("play6k.mp4", 6));
            // A right 90-degree turn is chosen before playing, and the preview is expected to pass
            // a rotate filter to mplayer.
            H.Call(f, "btnRotation_Click", H.Get<ToolStripButton>(f, "btnRotRight90"), EventArgs.Empty);
            MPlayerHelper mp = f.MPlayerHelperConv;

            H.Call(f, "tsbPlayConverted_Click", null, EventArgs.Empty);
            H.True(mp.psMPlayer.StartInfo.Arguments.Contains("-vf rotate=1"), "turned preview: " + mp.psMPlayer.StartInfo.Arguments);
            // The process id is kept so the test can later check that this mplayer ended rather
            // than being left beside its replacement.
            int pid = mp.psMPlayer.Id;
            H.WaitUntil(() => Position(f) >= 2, 6000, "position slider at 2 s");
            // The label must show a time past zero and under 10 s, against the 6-second total.
            H.True(Time(f).StartsWith("00:00:0") && Time(f).EndsWith(" / 00:00:06") && Time(f) != "00:00:00 / 00:00:06", "time label advances: " + Time(f));

            // A rotation chosen while it plays goes on playing, turned the new way, from there.
            H.Call(f, "btnRotation_Click", H.Get<ToolStripButton>(f, "btnRot180"), EventArgs.Empty);
            H.True(mp.psMPlayer.Id != pid && mp.psMPlayer.StartInfo.Arguments.Contains("-vf flip,mirror"), "restarted turned 180: " + mp.psMPlayer.StartInfo.Arguments);
            H.Equal(MPlayerHelper.PlayerStateEnum.Playing, mp.PlayerState, "playing after the new rotation");
            H.Pump(1300);
            H.True(Position(f) >= 2, "went on from where it was: " + Position(f));
            // ps prints nothing for a process id that no longer exists.
            H.Equal("", H.Run("ps", "-o pid= -p " + pid).Trim(), "the first mplayer ended");
            pid = mp.psMPlayer.Id;

            // A second click on Play Converted while it is playing stops it.
            H.Call(f, "tsbPlayConverted_Click", null, EventArgs.Empty);
            H.Equal(MPlayerHelper.PlayerStateEnum.Stopped, mp.PlayerState, "state");
            H.Equal(0, Position(f), "slider back at the start");
            H.Equal("00:00:00 / 00:00:06", Time(f), "time label");
            H.Equal("Play Converted", H.Get<ToolStripButton>(f, "tsbPlayConverted").Text, "toolbar button");
            H.Equal("", H.Run("ps", "-o pid= -p " + pid).Trim(), "mplayer left running");
            // The helper drops its process reference once it has stopped.
            H.True(mp.psMPlayer == null, "no process kept");
        }

        [Test]
        public static void SeekingWhileStoppedAndPlayingTimerValuesDoNotSeekADragSeeksOnRelease()
        {
            frmMain f = Load(Clip("play12k.mp4", 12));
            MPlayerHelper mp = f.MPlayerHelperConv;
            MediaSlider.MediaSlider slider = H.Get<MediaSlider.MediaSlider>(f, "msPositionC");

            // While stopped the next play starts where the seek went.
            mp.SeekPosition(3);
            H.Equal("00:00:03 / 00:00:12", Time(f), "time text after a seek");
            Click(f, "btnPlayC");
            // The trailing space keeps, for example, "-ss 30" from matching.
            H.True(mp.psMPlayer.StartInfo.Arguments.Contains("-ss 3 "), "starts at 3 s: " + mp.psMPlayer.StartInfo.Arguments);
            H.WaitUntil(() => Position(f) >= 3, 3000, "playing from 3 s");

            // A value set without the mouse (as the timer sets it) does not seek.
            slider.Value = 10;
            // 1.3 s is a few timer ticks. A seek to 10 would put Position at 10 or more, so a
            // value under 7 shows that no seek happened.
            H.Pump(1300);
            H.True(Position(f) < 7, "the timer shows mplayer's own position: " + Position(f));

            // A drag seeks once, where it is let go; the label follows the drag.
            H.Call(slider, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, slider.Width / 10, 5, 0));
            H.Call(slider, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, slider.Width * 3 / 4, 5, 0));
            int target = slider.Value;
            // The label shows the target seconds as hh:mm:ss; for example, 9 gives "00:00:09 /
            // 00:00:12".
            H.Equal(TimeSpan.FromSeconds(target).ToString(@"hh\:mm\:ss") + " / 00:00:12", Time(f), "label while dragging");
            H.Call(slider, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, slider.Width * 3 / 4, 5, 0));
            H.Pump(1300);
            // Up to 2 s past the target allows for the 1.3 s played since the release.
            H.True(Position(f) >= target && Position(f) <= target + 2, "seeked to " + target + ", at " + Position(f));

            // Rewind jumps back 10 s.
            int before = Position(f);
            Click(f, "btnRewindC");
            H.Pump(1300);
            // At least 7 s back, rather than 10, allows for the time played after the rewind.
            H.True(Position(f) <= before - 7, "rewind from " + before + " to " + Position(f));
        }

        [Test]
        public static void PauseHoldsStopWithNothingPlayingDoesNothingAndTheEndStops()
        {
            frmMain f = Load(Clip("play3k.mp4", 3));
            MPlayerHelper mp = f.MPlayerHelperOrig;

            // A seek while stopped only moves the shown time, and Stop with nothing playing leaves
            // that time as it is.
            mp.SeekPosition(1);
            Click(f, "btnStop");
            H.Equal("00:00:01 / 00:00:03", H.Get<Label>(f, "lblTime").Text, "stop with nothing playing leaves the time");
            H.Equal(MPlayerHelper.PlayerStateEnum.Stopped, mp.PlayerState, "still stopped");

            Click(f, "btnPlay");
            H.Pump(1000);
            // A second press of Play while playing pauses.
            Click(f, "btnPlay");
            H.Equal(MPlayerHelper.PlayerStateEnum.Paused, mp.PlayerState, "paused");
            string held = Ask(mp, "get_time_pos", "ANS_TIME_POSITION=");
            // 2.5 s is more than the 2 s left of the 3-second clip, so the clip would have ended
            // if the pause had not held.
            H.Pump(2500);
            H.Equal(held, Ask(mp, "get_time_pos", "ANS_TIME_POSITION="), "position held while paused");
            H.Equal(MPlayerHelper.PlayerStateEnum.Paused, mp.PlayerState, "still paused after the clip's length");

            Click(f, "btnPlay");
            H.Equal(MPlayerHelper.PlayerStateEnum.Playing, mp.PlayerState, "playing again");
            // Starting from about 1 s, the 2 s left should play out well within the 6 s allowed.
            H.WaitUntil(() => mp.PlayerState == MPlayerHelper.PlayerStateEnum.Stopped, 6000, "stopped at the end");
            H.True(mp.psMPlayer == null, "ended mplayer forgotten");
            H.Equal("00:00:00 / 00:00:03", H.Get<Label>(f, "lblTime").Text, "time label at the end");
        }

        [Test]
        public static void MuteAndVolumeReachMplayer()
        {
            frmMain f = Load(H.Clip("play6.mp4", 6, 160, 120));
            MPlayerHelper mp = f.MPlayerHelperConv;

            Click(f, "btnMuteC");
            Click(f, "btnPlayC");
            H.Pump(300);
            H.Equal("yes", Ask(mp, "get_property mute", "ANS_mute="), "muted before play stays muted");
            Click(f, "btnMuteC");
            H.False(H.Get<GlowButton.GlowButton>(f, "btnMuteC").Checked, "mute button unchecked");
            H.Equal("no", Ask(mp, "get_property mute", "ANS_mute="), "unmuted");

            H.Get<MediaSlider.MediaSlider>(f, "msVolumeC").Value = 51;
            // The slider's 0 to 255 range is mapped onto mplayer's percentage: 51 of 255 is 20
            // percent.
            H.Equal(20, (int)Math.Round(double.Parse(Ask(mp, "get_property volume", "ANS_volume="), System.Globalization.CultureInfo.InvariantCulture)), "volume 51 of 255");
        }

        private static frmMain Load(string clip)
        {
            frmMain f = H.StartMain();
            // The tests then use either helper, so the clip is expected to reach both players.
            H.Call(f, "AddFile", clip);
            return f;
        }

        /// <summary>A clip with a key frame each second, so that mplayer can seek to any second.</summary>
        private static string Clip(string name, int secs)
        {
            // Unlike H.Clip, the clip is made again on each call; -g 10 gives a key frame every 10
            // frames, which is one second at 10 frames a second.
            string path = System.IO.Path.Combine(H.Folder, name);
            H.Run("ffmpeg", "-loglevel error -y -f lavfi -i testsrc=duration=" + secs + ":size=160x120:rate=10 -f lavfi -i sine=duration=" + secs +
                " -c:v libx264 -g 10 -pix_fmt yuv420p -c:a aac -shortest \"" + path + "\"");
            return path;
        }

        private static int Position(frmMain f)
        {
            return H.Get<MediaSlider.MediaSlider>(f, "msPositionC").Value;
        }

        private static string Time(frmMain f)
        {
            return H.Get<Label>(f, "lblTimeC").Text;
        }

        /// <summary>Clicks a player panel button as the mouse does, through the handlers frmMain wired.</summary>
        private static void Click(frmMain f, string button)
        {
            // OnClick is protected, so it is invoked by reflection to run the button's Click
            // handlers.
            H.Call(H.Get<GlowButton.GlowButton>(f, button), "OnClick", EventArgs.Empty);
        }

        /// <summary>Asks the running mplayer and returns the text of its answer.</summary>
        private static string Ask(MPlayerHelper mp, string command, string answer)
        {
            string text = null;
            // Only lines that start with the answer prefix are taken, with the prefix cut off; for
            // example, "ANS_mute=yes" gives "yes".
            DataReceivedEventHandler handler = (s, e) => { if (e.Data != null && e.Data.StartsWith(answer)) text = e.Data.Substring(answer.Length); };
            mp.psMPlayer.OutputDataReceived += handler;
            // pausing_keep_force keeps a paused mplayer paused while it runs the command, so a
            // paused position can be read twice without it moving.
            mp.psMPlayer.StandardInput.WriteLine("pausing_keep_force " + command);
            mp.psMPlayer.StandardInput.Flush();
            H.WaitUntil(() => text != null, 2000, "mplayer's answer to " + command);
            // The handler is removed so that later answers do not overwrite this call's text.
            mp.psMPlayer.OutputDataReceived -= handler;
            return text;
        }
    }
}
