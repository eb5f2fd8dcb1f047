using System;
using System.Collections.Generic;

using System.Windows.Forms;
using System.Drawing;

namespace VideoRotatorAndFlipper
{
    partial class frmMain
    {
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components = null;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.timPlayerPosition = new System.Windows.Forms.Timer(this.components);
            this.timPlayerPositionC = new System.Windows.Forms.Timer(this.components);
            this.timJoinVideos = new System.Windows.Forms.Timer(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tlblFile = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tlblTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.plConverted = new System.Windows.Forms.Panel();
            this.msVolumeC = new MediaSlider.MediaSlider();
            this.btnMuteC = new GlowButton.GlowButton();
            this.btnStopC = new GlowButton.GlowButton();
            this.btnPlayC = new GlowButton.GlowButton();
            this.btnFastForwardC = new GlowButton.GlowButton();
            this.btnRewindC = new GlowButton.GlowButton();
            this.msPositionC = new MediaSlider.MediaSlider();
            this.lblTimeC = new System.Windows.Forms.Label();
            this.lblOriginal = new System.Windows.Forms.Label();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.btnFlipNone = new System.Windows.Forms.ToolStripButton();
            this.btnFlipHorizontally = new System.Windows.Forms.ToolStripButton();
            this.btnFlipVertically = new System.Windows.Forms.ToolStripButton();
            this.picConverted = new System.Windows.Forms.PictureBox();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.btnRotNone = new System.Windows.Forms.ToolStripButton();
            this.btnRotLeft90 = new System.Windows.Forms.ToolStripButton();
            this.btnRotRight90 = new System.Windows.Forms.ToolStripButton();
            this.btnRot180 = new System.Windows.Forms.ToolStripButton();
            this.picOriginal = new System.Windows.Forms.PictureBox();
            this.plOriginal = new System.Windows.Forms.Panel();
            this.msVolume = new MediaSlider.MediaSlider();
            this.btnMute = new GlowButton.GlowButton();
            this.btnStop = new GlowButton.GlowButton();
            this.btnPlay = new GlowButton.GlowButton();
            this.btnFastForward = new GlowButton.GlowButton();
            this.btnRewind = new GlowButton.GlowButton();
            this.msPosition = new MediaSlider.MediaSlider();
            this.lblTime = new System.Windows.Forms.Label();
            this.tsMain = new System.Windows.Forms.ToolStrip();
            this.tsdbOpen = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbClear = new System.Windows.Forms.ToolStripButton();
            this.tsbShare = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsiFacebook = new System.Windows.Forms.ToolStripMenuItem();
            this.tsiTwitter = new System.Windows.Forms.ToolStripMenuItem();
            this.tsiGooglePlus = new System.Windows.Forms.ToolStripMenuItem();
            this.tsiLinkedIn = new System.Windows.Forms.ToolStripMenuItem();
            this.tsiEmail = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbPlayOriginal = new System.Windows.Forms.ToolStripButton();
            this.tsbPlayConverted = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbTime = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbBatchRotate = new System.Windows.Forms.ToolStripButton();
            this.tsbPrevious = new System.Windows.Forms.ToolStripButton();
            this.tsbNext = new System.Windows.Forms.ToolStripButton();
            this.tsbConvert = new System.Windows.Forms.ToolStripButton();
            this.msMain = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.playOriginalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.playConvertedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.options2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.whenFinishedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setOutputFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.useFFMPEG64bitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.useFFMPEG32bitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.copyEXIFInformationFromSourceVideoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.keepCreationDateFromSourceVideoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.keepLastModificationDateFromSourceVideoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showMessageOnSucessToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showBatchResultWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.preventSleepBecauseOfPowerSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rotateAndFlipToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setTimeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.batchRotateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.languages1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.languages2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buyApplicationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enterLicenseKeyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadSoftwareToolStripMenuItem = new com._4dots_software.download_software.DownloadSoftwareToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpGuideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pleaseDonateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkForNewVersionEachWeekToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tiHelpFeedback = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.dotsSoftwarePRODUCTCATALOGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.followUsOnTwitterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.visit4dotsSoftwareWebsiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1.SuspendLayout();
            this.plConverted.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picConverted)).BeginInit();
            this.toolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picOriginal)).BeginInit();
            this.plOriginal.SuspendLayout();
            this.tsMain.SuspendLayout();
            this.msMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // timPlayerPosition
            // 
            this.timPlayerPosition.Enabled = true;
            this.timPlayerPosition.Interval = 1000;
            // 
            // timPlayerPositionC
            // 
            this.timPlayerPositionC.Enabled = true;
            this.timPlayerPositionC.Interval = 1000;
            // 
            // timJoinVideos
            // 
            this.timJoinVideos.Interval = 1000;
            this.timJoinVideos.Tick += new System.EventHandler(this.timJoinVideos_Tick);
            // 
            // timer1
            // 
            this.timer1.Interval = 10000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Enabled = true;
            this.timer2.Interval = 40000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // timer3
            // 
            this.timer3.Enabled = true;
            this.timer3.Interval = 30000;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlblFile,
            this.toolStripStatusLabel1,
            this.tlblTime});
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            // 
            // tlblFile
            // 
            this.tlblFile.ForeColor = System.Drawing.Color.DimGray;
            this.tlblFile.Name = "tlblFile";
            resources.ApplyResources(this.tlblFile, "tlblFile");
            this.tlblFile.Spring = true;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
            // 
            // tlblTime
            // 
            this.tlblTime.ForeColor = System.Drawing.Color.DimGray;
            this.tlblTime.Name = "tlblTime";
            resources.ApplyResources(this.tlblTime, "tlblTime");
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.DarkBlue;
            this.label2.Name = "label2";
            // 
            // plConverted
            // 
            resources.ApplyResources(this.plConverted, "plConverted");
            this.plConverted.BackColor = System.Drawing.Color.Black;
            this.plConverted.Controls.Add(this.msVolumeC);
            this.plConverted.Controls.Add(this.btnMuteC);
            this.plConverted.Controls.Add(this.btnStopC);
            this.plConverted.Controls.Add(this.btnPlayC);
            this.plConverted.Controls.Add(this.btnFastForwardC);
            this.plConverted.Controls.Add(this.btnRewindC);
            this.plConverted.Controls.Add(this.msPositionC);
            this.plConverted.Controls.Add(this.lblTimeC);
            this.plConverted.Name = "plConverted";
            // 
            // msVolumeC
            // 
            this.msVolumeC.Animated = false;
            this.msVolumeC.AnimationSize = 0.2F;
            this.msVolumeC.AnimationSpeed = MediaSlider.MediaSlider.AnimateSpeed.Regular;
            resources.ApplyResources(this.msVolumeC, "msVolumeC");
            this.msVolumeC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            this.msVolumeC.BackGroundImage = null;
            this.msVolumeC.ButtonAccentColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.msVolumeC.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.msVolumeC.ButtonColor = System.Drawing.Color.Black;
            this.msVolumeC.ButtonCornerRadius = ((uint)(4u));
            this.msVolumeC.ButtonSize = new System.Drawing.Size(12, 12);
            this.msVolumeC.ButtonStyle = MediaSlider.MediaSlider.ButtonType.Rectangle;
            this.msVolumeC.ContextMenuStrip = null;
            this.msVolumeC.IsForRangeSelect = false;
            this.msVolumeC.IsForShowMeter = false;
            this.msVolumeC.IsForShowSegment = false;
            this.msVolumeC.LargeChange = 2;
            this.msVolumeC.Maximum = 255;
            this.msVolumeC.Minimum = 0;
            this.msVolumeC.Name = "msVolumeC";
            this.msVolumeC.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.msVolumeC.RangeEndPixels = 1;
            this.msVolumeC.RangeStartPixels = 0;
            this.msVolumeC.ShowButtonOnHover = false;
            this.msVolumeC.SliderFlyOut = MediaSlider.MediaSlider.FlyOutStyle.None;
            this.msVolumeC.SmallChange = 1;
            this.msVolumeC.SmoothScrolling = true;
            this.msVolumeC.TickColor = System.Drawing.Color.DarkGray;
            this.msVolumeC.TickStyle = System.Windows.Forms.TickStyle.None;
            this.msVolumeC.TickType = MediaSlider.MediaSlider.TickMode.CustomAll;
            this.msVolumeC.TrackBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.msVolumeC.TrackDepth = 4;
            this.msVolumeC.TrackFillColor = System.Drawing.Color.Transparent;
            this.msVolumeC.TrackProgressColor = System.Drawing.Color.LightSkyBlue;
            this.msVolumeC.TrackShadow = true;
            this.msVolumeC.TrackShadowColor = System.Drawing.Color.DarkGray;
            this.msVolumeC.TrackStyle = MediaSlider.MediaSlider.TrackType.Flat;
            this.msVolumeC.Value = 127;
            // 
            // btnMuteC
            // 
            resources.ApplyResources(this.btnMuteC, "btnMuteC");
            this.btnMuteC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            this.btnMuteC.Checked = false;
            this.btnMuteC.CheckedBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnMuteC.CheckStyle = GlowButton.GlowButton.CheckedStyle.Flat;
            this.btnMuteC.ContextMenuStrip = null;
            this.btnMuteC.FocusedMask = false;
            this.btnMuteC.FocusOnHover = false;
            this.btnMuteC.Image = global::VideoRotatorAndFlipper.Properties.Resources.mute;
            this.btnMuteC.ImageCheckedColor = System.Drawing.Color.Firebrick;
            this.btnMuteC.ImageDisabledColor = System.Drawing.Color.Transparent;
            this.btnMuteC.ImageFocusedColor = System.Drawing.Color.SkyBlue;
            this.btnMuteC.ImageGlowColor = System.Drawing.Color.SteelBlue;
            this.btnMuteC.ImageGlowFactor = 2;
            this.btnMuteC.ImageHoverColor = System.Drawing.Color.LightSkyBlue;
            this.btnMuteC.ImageMirror = true;
            this.btnMuteC.ImagePressedColor = System.Drawing.Color.SteelBlue;
            this.btnMuteC.Name = "btnMuteC";
            this.btnMuteC.Tag = "Mute";
            // 
            // btnStopC
            // 
            resources.ApplyResources(this.btnStopC, "btnStopC");
            this.btnStopC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            this.btnStopC.Checked = false;
            this.btnStopC.CheckedBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnStopC.CheckStyle = GlowButton.GlowButton.CheckedStyle.Glowing;
            this.btnStopC.ContextMenuStrip = null;
            this.btnStopC.FocusedMask = false;
            this.btnStopC.FocusOnHover = false;
            this.btnStopC.Image = global::VideoRotatorAndFlipper.Properties.Resources.stop;
            this.btnStopC.ImageCheckedColor = System.Drawing.Color.SteelBlue;
            this.btnStopC.ImageDisabledColor = System.Drawing.Color.Transparent;
            this.btnStopC.ImageFocusedColor = System.Drawing.Color.SkyBlue;
            this.btnStopC.ImageGlowColor = System.Drawing.Color.SteelBlue;
            this.btnStopC.ImageGlowFactor = 2;
            this.btnStopC.ImageHoverColor = System.Drawing.Color.LightSkyBlue;
            this.btnStopC.ImageMirror = true;
            this.btnStopC.ImagePressedColor = System.Drawing.Color.SteelBlue;
            this.btnStopC.Name = "btnStopC";
            this.btnStopC.Tag = "Stop";
            // 
            // btnPlayC
            // 
            resources.ApplyResources(this.btnPlayC, "btnPlayC");
            this.btnPlayC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            this.btnPlayC.Checked = false;
            this.btnPlayC.CheckedBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnPlayC.CheckStyle = GlowButton.GlowButton.CheckedStyle.Glowing;
            this.btnPlayC.ContextMenuStrip = null;
            this.btnPlayC.FocusedMask = false;
            this.btnPlayC.FocusOnHover = false;
            this.btnPlayC.Image = global::VideoRotatorAndFlipper.Properties.Resources.play;
            this.btnPlayC.ImageCheckedColor = System.Drawing.Color.SteelBlue;
            this.btnPlayC.ImageDisabledColor = System.Drawing.Color.Transparent;
            this.btnPlayC.ImageFocusedColor = System.Drawing.Color.SkyBlue;
            this.btnPlayC.ImageGlowColor = System.Drawing.Color.SteelBlue;
            this.btnPlayC.ImageGlowFactor = 2;
            this.btnPlayC.ImageHoverColor = System.Drawing.Color.LightSkyBlue;
            this.btnPlayC.ImageMirror = true;
            this.btnPlayC.ImagePressedColor = System.Drawing.Color.SteelBlue;
            this.btnPlayC.Name = "btnPlayC";
            this.btnPlayC.Tag = "Play/Pause";
            // 
            // btnFastForwardC
            // 
            resources.ApplyResources(this.btnFastForwardC, "btnFastForwardC");
            this.btnFastForwardC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            this.btnFastForwardC.Checked = false;
            this.btnFastForwardC.CheckedBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnFastForwardC.CheckStyle = GlowButton.GlowButton.CheckedStyle.Glowing;
            this.btnFastForwardC.ContextMenuStrip = null;
            this.btnFastForwardC.FocusedMask = false;
            this.btnFastForwardC.FocusOnHover = false;
            this.btnFastForwardC.Image = global::VideoRotatorAndFlipper.Properties.Resources.ff;
            this.btnFastForwardC.ImageCheckedColor = System.Drawing.Color.SteelBlue;
            this.btnFastForwardC.ImageDisabledColor = System.Drawing.Color.Transparent;
            this.btnFastForwardC.ImageFocusedColor = System.Drawing.Color.SkyBlue;
            this.btnFastForwardC.ImageGlowColor = System.Drawing.Color.SteelBlue;
            this.btnFastForwardC.ImageGlowFactor = 2;
            this.btnFastForwardC.ImageHoverColor = System.Drawing.Color.LightSkyBlue;
            this.btnFastForwardC.ImageMirror = true;
            this.btnFastForwardC.ImagePressedColor = System.Drawing.Color.SteelBlue;
            this.btnFastForwardC.Name = "btnFastForwardC";
            this.btnFastForwardC.Tag = "Fast Forward";
            // 
            // btnRewindC
            // 
            resources.ApplyResources(this.btnRewindC, "btnRewindC");
            this.btnRewindC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            this.btnRewindC.Checked = false;
            this.btnRewindC.CheckedBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnRewindC.CheckStyle = GlowButton.GlowButton.CheckedStyle.Glowing;
            this.btnRewindC.ContextMenuStrip = null;
            this.btnRewindC.FocusedMask = false;
            this.btnRewindC.FocusOnHover = false;
            this.btnRewindC.Image = global::VideoRotatorAndFlipper.Properties.Resources.fr;
            this.btnRewindC.ImageCheckedColor = System.Drawing.Color.SteelBlue;
            this.btnRewindC.ImageDisabledColor = System.Drawing.Color.Transparent;
            this.btnRewindC.ImageFocusedColor = System.Drawing.Color.SkyBlue;
            this.btnRewindC.ImageGlowColor = System.Drawing.Color.SteelBlue;
            this.btnRewindC.ImageGlowFactor = 2;
            this.btnRewindC.ImageHoverColor = System.Drawing.Color.LightSkyBlue;
            this.btnRewindC.ImageMirror = true;
            this.btnRewindC.ImagePressedColor = System.Drawing.Color.SteelBlue;
            this.btnRewindC.Name = "btnRewindC";
            this.btnRewindC.Tag = "Reverse";
            // 
            // msPositionC
            // 
            this.msPositionC.Animated = false;
            this.msPositionC.AnimationSize = 0.2F;
            this.msPositionC.AnimationSpeed = MediaSlider.MediaSlider.AnimateSpeed.Regular;
            resources.ApplyResources(this.msPositionC, "msPositionC");
            this.msPositionC.BackColor = System.Drawing.Color.Transparent;
            this.msPositionC.BackGroundImage = null;
            this.msPositionC.ButtonAccentColor = System.Drawing.Color.LightSkyBlue;
            this.msPositionC.ButtonBorderColor = System.Drawing.Color.SteelBlue;
            this.msPositionC.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(131)))), ((int)(((byte)(235)))));
            this.msPositionC.ButtonCornerRadius = ((uint)(6u));
            this.msPositionC.ButtonSize = new System.Drawing.Size(14, 8);
            this.msPositionC.ButtonStyle = MediaSlider.MediaSlider.ButtonType.Glowing;
            this.msPositionC.ContextMenuStrip = null;
            this.msPositionC.IsForRangeSelect = false;
            this.msPositionC.IsForShowMeter = false;
            this.msPositionC.IsForShowSegment = false;
            this.msPositionC.LargeChange = 2;
            this.msPositionC.Maximum = 10;
            this.msPositionC.Minimum = 0;
            this.msPositionC.Name = "msPositionC";
            this.msPositionC.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.msPositionC.RangeEndPixels = 1;
            this.msPositionC.RangeStartPixels = 0;
            this.msPositionC.ShowButtonOnHover = false;
            this.msPositionC.SliderFlyOut = MediaSlider.MediaSlider.FlyOutStyle.None;
            this.msPositionC.SmallChange = 1;
            this.msPositionC.SmoothScrolling = true;
            this.msPositionC.TickColor = System.Drawing.Color.DarkGray;
            this.msPositionC.TickStyle = System.Windows.Forms.TickStyle.None;
            this.msPositionC.TickType = MediaSlider.MediaSlider.TickMode.CustomAll;
            this.msPositionC.TrackBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.msPositionC.TrackDepth = 4;
            this.msPositionC.TrackFillColor = System.Drawing.Color.Transparent;
            this.msPositionC.TrackProgressColor = System.Drawing.Color.LightSkyBlue;
            this.msPositionC.TrackShadow = true;
            this.msPositionC.TrackShadowColor = System.Drawing.Color.DarkGray;
            this.msPositionC.TrackStyle = MediaSlider.MediaSlider.TrackType.Flat;
            this.msPositionC.Value = 0;
            // 
            // lblTimeC
            // 
            this.lblTimeC.BackColor = System.Drawing.Color.Transparent;
            this.lblTimeC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblTimeC, "lblTimeC");
            this.lblTimeC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.lblTimeC.Name = "lblTimeC";
            // 
            // lblOriginal
            // 
            resources.ApplyResources(this.lblOriginal, "lblOriginal");
            this.lblOriginal.BackColor = System.Drawing.Color.Transparent;
            this.lblOriginal.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblOriginal.Name = "lblOriginal";
            // 
            // toolStrip3
            // 
            resources.ApplyResources(this.toolStrip3, "toolStrip3");
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnFlipNone,
            this.btnFlipHorizontally,
            this.btnFlipVertically});
            this.toolStrip3.Name = "toolStrip3";
            // 
            // btnFlipNone
            // 
            resources.ApplyResources(this.btnFlipNone, "btnFlipNone");
            this.btnFlipNone.BackColor = System.Drawing.Color.Transparent;
            this.btnFlipNone.Name = "btnFlipNone";
            this.btnFlipNone.Click += new System.EventHandler(this.btnFlip_Click);
            // 
            // btnFlipHorizontally
            // 
            resources.ApplyResources(this.btnFlipHorizontally, "btnFlipHorizontally");
            this.btnFlipHorizontally.BackColor = System.Drawing.Color.Transparent;
            this.btnFlipHorizontally.Image = global::VideoRotatorAndFlipper.Properties.Resources.flip_horizonally;
            this.btnFlipHorizontally.Name = "btnFlipHorizontally";
            this.btnFlipHorizontally.Click += new System.EventHandler(this.btnFlip_Click);
            // 
            // btnFlipVertically
            // 
            resources.ApplyResources(this.btnFlipVertically, "btnFlipVertically");
            this.btnFlipVertically.BackColor = System.Drawing.Color.Transparent;
            this.btnFlipVertically.Image = global::VideoRotatorAndFlipper.Properties.Resources.flip_vertically;
            this.btnFlipVertically.Name = "btnFlipVertically";
            this.btnFlipVertically.Click += new System.EventHandler(this.btnFlip_Click);
            // 
            // picConverted
            // 
            resources.ApplyResources(this.picConverted, "picConverted");
            this.picConverted.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.picConverted.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picConverted.Name = "picConverted";
            this.picConverted.TabStop = false;
            // 
            // toolStrip2
            // 
            resources.ApplyResources(this.toolStrip2, "toolStrip2");
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnRotNone,
            this.btnRotLeft90,
            this.btnRotRight90,
            this.btnRot180});
            this.toolStrip2.Name = "toolStrip2";
            // 
            // btnRotNone
            // 
            resources.ApplyResources(this.btnRotNone, "btnRotNone");
            this.btnRotNone.BackColor = System.Drawing.Color.Transparent;
            this.btnRotNone.Name = "btnRotNone";
            this.btnRotNone.Click += new System.EventHandler(this.btnRotation_Click);
            // 
            // btnRotLeft90
            // 
            resources.ApplyResources(this.btnRotLeft90, "btnRotLeft90");
            this.btnRotLeft90.BackColor = System.Drawing.Color.Transparent;
            this.btnRotLeft90.Image = global::VideoRotatorAndFlipper.Properties.Resources.rotate_left;
            this.btnRotLeft90.Name = "btnRotLeft90";
            this.btnRotLeft90.Click += new System.EventHandler(this.btnRotation_Click);
            // 
            // btnRotRight90
            // 
            resources.ApplyResources(this.btnRotRight90, "btnRotRight90");
            this.btnRotRight90.BackColor = System.Drawing.Color.Transparent;
            this.btnRotRight90.Image = global::VideoRotatorAndFlipper.Properties.Resources.rotate_right;
            this.btnRotRight90.Name = "btnRotRight90";
            this.btnRotRight90.Click += new System.EventHandler(this.btnRotation_Click);
            // 
            // btnRot180
            // 
            resources.ApplyResources(this.btnRot180, "btnRot180");
            this.btnRot180.BackColor = System.Drawing.Color.Transparent;
            this.btnRot180.Image = global::VideoRotatorAndFlipper.Properties.Resources.rotate_180;
            this.btnRot180.Name = "btnRot180";
            this.btnRot180.Click += new System.EventHandler(this.btnRotation_Click);
            // 
            // picOriginal
            // 
            resources.ApplyResources(this.picOriginal, "picOriginal");
            this.picOriginal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.picOriginal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picOriginal.Name = "picOriginal";
            this.picOriginal.TabStop = false;
            // 
            // plOriginal
            // 
            resources.ApplyResources(this.plOriginal, "plOriginal");
            this.plOriginal.BackColor = System.Drawing.Color.Black;
            this.plOriginal.Controls.Add(this.msVolume);
            this.plOriginal.Controls.Add(this.btnMute);
            this.plOriginal.Controls.Add(this.btnStop);
            this.plOriginal.Controls.Add(this.btnPlay);
            this.plOriginal.Controls.Add(this.btnFastForward);
            this.plOriginal.Controls.Add(this.btnRewind);
            this.plOriginal.Controls.Add(this.msPosition);
            this.plOriginal.Controls.Add(this.lblTime);
            this.plOriginal.Name = "plOriginal";
            // 
            // msVolume
            // 
            this.msVolume.Animated = false;
            this.msVolume.AnimationSize = 0.2F;
            this.msVolume.AnimationSpeed = MediaSlider.MediaSlider.AnimateSpeed.Regular;
            resources.ApplyResources(this.msVolume, "msVolume");
            this.msVolume.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            this.msVolume.BackGroundImage = null;
            this.msVolume.ButtonAccentColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.msVolume.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.msVolume.ButtonColor = System.Drawing.Color.Black;
            this.msVolume.ButtonCornerRadius = ((uint)(4u));
            this.msVolume.ButtonSize = new System.Drawing.Size(12, 12);
            this.msVolume.ButtonStyle = MediaSlider.MediaSlider.ButtonType.Rectangle;
            this.msVolume.ContextMenuStrip = null;
            this.msVolume.IsForRangeSelect = false;
            this.msVolume.IsForShowMeter = false;
            this.msVolume.IsForShowSegment = false;
            this.msVolume.LargeChange = 2;
            this.msVolume.Maximum = 255;
            this.msVolume.Minimum = 0;
            this.msVolume.Name = "msVolume";
            this.msVolume.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.msVolume.RangeEndPixels = 1;
            this.msVolume.RangeStartPixels = 0;
            this.msVolume.ShowButtonOnHover = false;
            this.msVolume.SliderFlyOut = MediaSlider.MediaSlider.FlyOutStyle.None;
            this.msVolume.SmallChange = 1;
            this.msVolume.SmoothScrolling = true;
            this.msVolume.TickColor = System.Drawing.Color.DarkGray;
            this.msVolume.TickStyle = System.Windows.Forms.TickStyle.None;
            this.msVolume.TickType = MediaSlider.MediaSlider.TickMode.CustomAll;
            this.msVolume.TrackBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.msVolume.TrackDepth = 4;
            this.msVolume.TrackFillColor = System.Drawing.Color.Transparent;
            this.msVolume.TrackProgressColor = System.Drawing.Color.LightSkyBlue;
            this.msVolume.TrackShadow = true;
            this.msVolume.TrackShadowColor = System.Drawing.Color.DarkGray;
            this.msVolume.TrackStyle = MediaSlider.MediaSlider.TrackType.Flat;
            this.msVolume.Value = 127;
            // 
            // btnMute
            // 
            resources.ApplyResources(this.btnMute, "btnMute");
            this.btnMute.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            this.btnMute.Checked = false;
            this.btnMute.CheckedBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnMute.CheckStyle = GlowButton.GlowButton.CheckedStyle.Flat;
            this.btnMute.ContextMenuStrip = null;
            this.btnMute.FocusedMask = false;
            this.btnMute.FocusOnHover = false;
            this.btnMute.Image = global::VideoRotatorAndFlipper.Properties.Resources.mute;
            this.btnMute.ImageCheckedColor = System.Drawing.Color.Firebrick;
            this.btnMute.ImageDisabledColor = System.Drawing.Color.Transparent;
            this.btnMute.ImageFocusedColor = System.Drawing.Color.SkyBlue;
            this.btnMute.ImageGlowColor = System.Drawing.Color.SteelBlue;
            this.btnMute.ImageGlowFactor = 2;
            this.btnMute.ImageHoverColor = System.Drawing.Color.LightSkyBlue;
            this.btnMute.ImageMirror = true;
            this.btnMute.ImagePressedColor = System.Drawing.Color.SteelBlue;
            this.btnMute.Name = "btnMute";
            this.btnMute.Tag = "Mute";
            // 
            // btnStop
            // 
            resources.ApplyResources(this.btnStop, "btnStop");
            this.btnStop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            this.btnStop.Checked = false;
            this.btnStop.CheckedBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnStop.CheckStyle = GlowButton.GlowButton.CheckedStyle.Glowing;
            this.btnStop.ContextMenuStrip = null;
            this.btnStop.FocusedMask = false;
            this.btnStop.FocusOnHover = false;
            this.btnStop.Image = global::VideoRotatorAndFlipper.Properties.Resources.stop;
            this.btnStop.ImageCheckedColor = System.Drawing.Color.SteelBlue;
            this.btnStop.ImageDisabledColor = System.Drawing.Color.Transparent;
            this.btnStop.ImageFocusedColor = System.Drawing.Color.SkyBlue;
            this.btnStop.ImageGlowColor = System.Drawing.Color.SteelBlue;
            this.btnStop.ImageGlowFactor = 2;
            this.btnStop.ImageHoverColor = System.Drawing.Color.LightSkyBlue;
            this.btnStop.ImageMirror = true;
            this.btnStop.ImagePressedColor = System.Drawing.Color.SteelBlue;
            this.btnStop.Name = "btnStop";
            this.btnStop.Tag = "Stop";
            // 
            // btnPlay
            // 
            resources.ApplyResources(this.btnPlay, "btnPlay");
            this.btnPlay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            this.btnPlay.Checked = false;
            this.btnPlay.CheckedBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnPlay.CheckStyle = GlowButton.GlowButton.CheckedStyle.Glowing;
            this.btnPlay.ContextMenuStrip = null;
            this.btnPlay.FocusedMask = false;
            this.btnPlay.FocusOnHover = false;
            this.btnPlay.Image = global::VideoRotatorAndFlipper.Properties.Resources.play;
            this.btnPlay.ImageCheckedColor = System.Drawing.Color.SteelBlue;
            this.btnPlay.ImageDisabledColor = System.Drawing.Color.Transparent;
            this.btnPlay.ImageFocusedColor = System.Drawing.Color.SkyBlue;
            this.btnPlay.ImageGlowColor = System.Drawing.Color.SteelBlue;
            this.btnPlay.ImageGlowFactor = 2;
            this.btnPlay.ImageHoverColor = System.Drawing.Color.LightSkyBlue;
            this.btnPlay.ImageMirror = true;
            this.btnPlay.ImagePressedColor = System.Drawing.Color.SteelBlue;
            this.btnPlay.Name = "btnPlay";
            this.btnPlay.Tag = "Play/Pause";
            // 
            // btnFastForward
            // 
            resources.ApplyResources(this.btnFastForward, "btnFastForward");
            this.btnFastForward.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            this.btnFastForward.Checked = false;
            this.btnFastForward.CheckedBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnFastForward.CheckStyle = GlowButton.GlowButton.CheckedStyle.Glowing;
            this.btnFastForward.ContextMenuStrip = null;
            this.btnFastForward.FocusedMask = false;
            this.btnFastForward.FocusOnHover = false;
            this.btnFastForward.Image = global::VideoRotatorAndFlipper.Properties.Resources.ff;
            this.btnFastForward.ImageCheckedColor = System.Drawing.Color.SteelBlue;
            this.btnFastForward.ImageDisabledColor = System.Drawing.Color.Transparent;
            this.btnFastForward.ImageFocusedColor = System.Drawing.Color.SkyBlue;
            this.btnFastForward.ImageGlowColor = System.Drawing.Color.SteelBlue;
            this.btnFastForward.ImageGlowFactor = 2;
            this.btnFastForward.ImageHoverColor = System.Drawing.Color.LightSkyBlue;
            this.btnFastForward.ImageMirror = true;
            this.btnFastForward.ImagePressedColor = System.Drawing.Color.SteelBlue;
            this.btnFastForward.Name = "btnFastForward";
            this.btnFastForward.Tag = "Fast Forward";
            // 
            // btnRewind
            // 
            resources.ApplyResources(this.btnRewind, "btnRewind");
            this.btnRewind.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            this.btnRewind.Checked = false;
            this.btnRewind.CheckedBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnRewind.CheckStyle = GlowButton.GlowButton.CheckedStyle.Glowing;
            this.btnRewind.ContextMenuStrip = null;
            this.btnRewind.FocusedMask = false;
            this.btnRewind.FocusOnHover = false;
            this.btnRewind.Image = global::VideoRotatorAndFlipper.Properties.Resources.fr;
            this.btnRewind.ImageCheckedColor = System.Drawing.Color.SteelBlue;
            this.btnRewind.ImageDisabledColor = System.Drawing.Color.Transparent;
            this.btnRewind.ImageFocusedColor = System.Drawing.Color.SkyBlue;
            this.btnRewind.ImageGlowColor = System.Drawing.Color.SteelBlue;
            this.btnRewind.ImageGlowFactor = 2;
            this.btnRewind.ImageHoverColor = System.Drawing.Color.LightSkyBlue;
            this.btnRewind.ImageMirror = true;
            this.btnRewind.ImagePressedColor = System.Drawing.Color.SteelBlue;
            this.btnRewind.Name = "btnRewind";
            this.btnRewind.Tag = "Reverse";
            // 
            // msPosition
            // 
            this.msPosition.Animated = false;
            this.msPosition.AnimationSize = 0.2F;
            this.msPosition.AnimationSpeed = MediaSlider.MediaSlider.AnimateSpeed.Regular;
            resources.ApplyResources(this.msPosition, "msPosition");
            this.msPosition.BackColor = System.Drawing.Color.Transparent;
            this.msPosition.BackGroundImage = null;
            this.msPosition.ButtonAccentColor = System.Drawing.Color.LightSkyBlue;
            this.msPosition.ButtonBorderColor = System.Drawing.Color.SteelBlue;
            this.msPosition.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(131)))), ((int)(((byte)(235)))));
            this.msPosition.ButtonCornerRadius = ((uint)(6u));
            this.msPosition.ButtonSize = new System.Drawing.Size(14, 8);
            this.msPosition.ButtonStyle = MediaSlider.MediaSlider.ButtonType.Glowing;
            this.msPosition.ContextMenuStrip = null;
            this.msPosition.IsForRangeSelect = false;
            this.msPosition.IsForShowMeter = false;
            this.msPosition.IsForShowSegment = false;
            this.msPosition.LargeChange = 2;
            this.msPosition.Maximum = 10;
            this.msPosition.Minimum = 0;
            this.msPosition.Name = "msPosition";
            this.msPosition.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.msPosition.RangeEndPixels = 1;
            this.msPosition.RangeStartPixels = 0;
            this.msPosition.ShowButtonOnHover = false;
            this.msPosition.SliderFlyOut = MediaSlider.MediaSlider.FlyOutStyle.None;
            this.msPosition.SmallChange = 1;
            this.msPosition.SmoothScrolling = true;
            this.msPosition.TickColor = System.Drawing.Color.DarkGray;
            this.msPosition.TickStyle = System.Windows.Forms.TickStyle.None;
            this.msPosition.TickType = MediaSlider.MediaSlider.TickMode.CustomAll;
            this.msPosition.TrackBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.msPosition.TrackDepth = 4;
            this.msPosition.TrackFillColor = System.Drawing.Color.Transparent;
            this.msPosition.TrackProgressColor = System.Drawing.Color.LightSkyBlue;
            this.msPosition.TrackShadow = true;
            this.msPosition.TrackShadowColor = System.Drawing.Color.DarkGray;
            this.msPosition.TrackStyle = MediaSlider.MediaSlider.TrackType.Flat;
            this.msPosition.Value = 0;
            // 
            // lblTime
            // 
            this.lblTime.BackColor = System.Drawing.Color.Transparent;
            this.lblTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblTime, "lblTime");
            this.lblTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.lblTime.Name = "lblTime";
            // 
            // tsMain
            // 
            resources.ApplyResources(this.tsMain, "tsMain");
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsdbOpen,
            this.toolStripSeparator1,
            this.tsbClear,
            this.tsbShare,
            this.tsbPlayOriginal,
            this.tsbPlayConverted,
            this.toolStripSeparator2,
            this.tsbTime,
            this.toolStripSeparator4,
            this.tsbBatchRotate,
            this.tsbPrevious,
            this.tsbNext,
            this.tsbConvert});
            this.tsMain.Name = "tsMain";
            // 
            // tsdbOpen
            // 
            resources.ApplyResources(this.tsdbOpen, "tsdbOpen");
            this.tsdbOpen.Image = global::VideoRotatorAndFlipper.Properties.Resources.folder1;
            this.tsdbOpen.Name = "tsdbOpen";
            this.tsdbOpen.ButtonClick += new System.EventHandler(this.tsdbOpen_ButtonClick);
            this.tsdbOpen.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsdbOpen_DropDownItemClicked);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // tsbClear
            // 
            resources.ApplyResources(this.tsbClear, "tsbClear");
            this.tsbClear.Image = global::VideoRotatorAndFlipper.Properties.Resources.brush21;
            this.tsbClear.Name = "tsbClear";
            this.tsbClear.Click += new System.EventHandler(this.clearToolStripMenuItem_Click);
            // 
            // tsbShare
            // 
            resources.ApplyResources(this.tsbShare, "tsbShare");
            this.tsbShare.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsiFacebook,
            this.tsiTwitter,
            this.tsiGooglePlus,
            this.tsiLinkedIn,
            this.tsiEmail});
            this.tsbShare.Image = global::VideoRotatorAndFlipper.Properties.Resources.facebook_24;
            this.tsbShare.Name = "tsbShare";
            // 
            // tsiFacebook
            // 
            this.tsiFacebook.Image = global::VideoRotatorAndFlipper.Properties.Resources.facebook_24;
            this.tsiFacebook.Name = "tsiFacebook";
            resources.ApplyResources(this.tsiFacebook, "tsiFacebook");
            this.tsiFacebook.Click += new System.EventHandler(this.tsiFacebook_Click);
            // 
            // tsiTwitter
            // 
            this.tsiTwitter.Image = global::VideoRotatorAndFlipper.Properties.Resources.twitter_24;
            this.tsiTwitter.Name = "tsiTwitter";
            resources.ApplyResources(this.tsiTwitter, "tsiTwitter");
            this.tsiTwitter.Click += new System.EventHandler(this.tsiTwitter_Click);
            // 
            // tsiGooglePlus
            // 
            this.tsiGooglePlus.Image = global::VideoRotatorAndFlipper.Properties.Resources.googleplus_24;
            this.tsiGooglePlus.Name = "tsiGooglePlus";
            resources.ApplyResources(this.tsiGooglePlus, "tsiGooglePlus");
            this.tsiGooglePlus.Click += new System.EventHandler(this.tsiGooglePlus_Click);
            // 
            // tsiLinkedIn
            // 
            this.tsiLinkedIn.Image = global::VideoRotatorAndFlipper.Properties.Resources.linkedin_24;
            this.tsiLinkedIn.Name = "tsiLinkedIn";
            resources.ApplyResources(this.tsiLinkedIn, "tsiLinkedIn");
            this.tsiLinkedIn.Click += new System.EventHandler(this.tsiLinkedIn_Click);
            // 
            // tsiEmail
            // 
            this.tsiEmail.Image = global::VideoRotatorAndFlipper.Properties.Resources.mail;
            this.tsiEmail.Name = "tsiEmail";
            resources.ApplyResources(this.tsiEmail, "tsiEmail");
            this.tsiEmail.Click += new System.EventHandler(this.tsiEmail_Click);
            // 
            // tsbPlayOriginal
            // 
            resources.ApplyResources(this.tsbPlayOriginal, "tsbPlayOriginal");
            this.tsbPlayOriginal.Image = global::VideoRotatorAndFlipper.Properties.Resources.media_play;
            this.tsbPlayOriginal.Name = "tsbPlayOriginal";
            this.tsbPlayOriginal.Click += new System.EventHandler(this.tsbPlayOriginal_Click);
            // 
            // tsbPlayConverted
            // 
            resources.ApplyResources(this.tsbPlayConverted, "tsbPlayConverted");
            this.tsbPlayConverted.Image = global::VideoRotatorAndFlipper.Properties.Resources.media_play_green;
            this.tsbPlayConverted.Name = "tsbPlayConverted";
            this.tsbPlayConverted.Click += new System.EventHandler(this.tsbPlayConverted_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // tsbTime
            // 
            resources.ApplyResources(this.tsbTime, "tsbTime");
            this.tsbTime.Image = global::VideoRotatorAndFlipper.Properties.Resources.clock;
            this.tsbTime.Name = "tsbTime";
            this.tsbTime.Click += new System.EventHandler(this.tsbTime_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // tsbBatchRotate
            // 
            resources.ApplyResources(this.tsbBatchRotate, "tsbBatchRotate");
            this.tsbBatchRotate.Image = global::VideoRotatorAndFlipper.Properties.Resources.scroll;
            this.tsbBatchRotate.Name = "tsbBatchRotate";
            this.tsbBatchRotate.Click += new System.EventHandler(this.batchRotateToolStripMenuItem_Click);
            // 
            // tsbPrevious
            // 
            resources.ApplyResources(this.tsbPrevious, "tsbPrevious");
            this.tsbPrevious.Image = global::VideoRotatorAndFlipper.Properties.Resources.arrow_left_green;
            this.tsbPrevious.Name = "tsbPrevious";
            this.tsbPrevious.Click += new System.EventHandler(this.tsbPrevious_Click);
            // 
            // tsbNext
            // 
            resources.ApplyResources(this.tsbNext, "tsbNext");
            this.tsbNext.Image = global::VideoRotatorAndFlipper.Properties.Resources.arrow_right_green;
            this.tsbNext.Name = "tsbNext";
            this.tsbNext.Click += new System.EventHandler(this.tsbNext_Click);
            // 
            // tsbConvert
            // 
            resources.ApplyResources(this.tsbConvert, "tsbConvert");
            this.tsbConvert.ForeColor = System.Drawing.Color.DarkBlue;
            this.tsbConvert.Image = global::VideoRotatorAndFlipper.Properties.Resources.flash1;
            this.tsbConvert.Name = "tsbConvert";
            this.tsbConvert.Click += new System.EventHandler(this.tsbConvert_Click);
            // 
            // msMain
            // 
            this.msMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.options2ToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.languageToolStripMenuItem,
            this.buyToolStripMenuItem,
            this.downloadSoftwareToolStripMenuItem,
            this.helpToolStripMenuItem});
            resources.ApplyResources(this.msMain, "msMain");
            this.msMain.Name = "msMain";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.clearToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            resources.ApplyResources(this.fileToolStripMenuItem, "fileToolStripMenuItem");
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Image = global::VideoRotatorAndFlipper.Properties.Resources.folder1;
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            resources.ApplyResources(this.openToolStripMenuItem, "openToolStripMenuItem");
            this.openToolStripMenuItem.Click += new System.EventHandler(this.tsdbOpen_ButtonClick);
            // 
            // clearToolStripMenuItem
            // 
            this.clearToolStripMenuItem.Image = global::VideoRotatorAndFlipper.Properties.Resources.brush2;
            this.clearToolStripMenuItem.Name = "clearToolStripMenuItem";
            resources.ApplyResources(this.clearToolStripMenuItem, "clearToolStripMenuItem");
            this.clearToolStripMenuItem.Click += new System.EventHandler(this.clearToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = global::VideoRotatorAndFlipper.Properties.Resources.exit;
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            resources.ApplyResources(this.exitToolStripMenuItem, "exitToolStripMenuItem");
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.playOriginalToolStripMenuItem,
            this.playConvertedToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            resources.ApplyResources(this.editToolStripMenuItem, "editToolStripMenuItem");
            // 
            // playOriginalToolStripMenuItem
            // 
            resources.ApplyResources(this.playOriginalToolStripMenuItem, "playOriginalToolStripMenuItem");
            this.playOriginalToolStripMenuItem.Image = global::VideoRotatorAndFlipper.Properties.Resources.media_play;
            this.playOriginalToolStripMenuItem.Name = "playOriginalToolStripMenuItem";
            this.playOriginalToolStripMenuItem.Click += new System.EventHandler(this.tsbPlayOriginal_Click);
            // 
            // playConvertedToolStripMenuItem
            // 
            resources.ApplyResources(this.playConvertedToolStripMenuItem, "playConvertedToolStripMenuItem");
            this.playConvertedToolStripMenuItem.Image = global::VideoRotatorAndFlipper.Properties.Resources.media_play_green;
            this.playConvertedToolStripMenuItem.Name = "playConvertedToolStripMenuItem";
            this.playConvertedToolStripMenuItem.Click += new System.EventHandler(this.tsbPlayConverted_Click);
            // 
            // options2ToolStripMenuItem
            // 
            this.options2ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.optionsToolStripMenuItem,
            this.whenFinishedToolStripMenuItem,
            this.setOutputFileToolStripMenuItem,
            this.toolStripMenuItem6,
            this.useFFMPEG64bitToolStripMenuItem,
            this.useFFMPEG32bitToolStripMenuItem,
            this.toolStripMenuItem2,
            this.copyEXIFInformationFromSourceVideoToolStripMenuItem,
            this.keepCreationDateFromSourceVideoToolStripMenuItem,
            this.keepLastModificationDateFromSourceVideoToolStripMenuItem,
            this.showMessageOnSucessToolStripMenuItem,
            this.showBatchResultWindowToolStripMenuItem,
            this.preventSleepBecauseOfPowerSettingsToolStripMenuItem});
            this.options2ToolStripMenuItem.Name = "options2ToolStripMenuItem";
            resources.ApplyResources(this.options2ToolStripMenuItem, "options2ToolStripMenuItem");
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Image = global::VideoRotatorAndFlipper.Properties.Resources.preferences;
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            resources.ApplyResources(this.optionsToolStripMenuItem, "optionsToolStripMenuItem");
            this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // whenFinishedToolStripMenuItem
            // 
            this.whenFinishedToolStripMenuItem.Name = "whenFinishedToolStripMenuItem";
            resources.ApplyResources(this.whenFinishedToolStripMenuItem, "whenFinishedToolStripMenuItem");
            // 
            // setOutputFileToolStripMenuItem
            // 
            this.setOutputFileToolStripMenuItem.Name = "setOutputFileToolStripMenuItem";
            resources.ApplyResources(this.setOutputFileToolStripMenuItem, "setOutputFileToolStripMenuItem");
            this.setOutputFileToolStripMenuItem.Click += new System.EventHandler(this.setOutputFileToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            resources.ApplyResources(this.toolStripMenuItem6, "toolStripMenuItem6");
            // 
            // useFFMPEG64bitToolStripMenuItem
            // 
            this.useFFMPEG64bitToolStripMenuItem.Name = "useFFMPEG64bitToolStripMenuItem";
            resources.ApplyResources(this.useFFMPEG64bitToolStripMenuItem, "useFFMPEG64bitToolStripMenuItem");
            this.useFFMPEG64bitToolStripMenuItem.Click += new System.EventHandler(this.useFFMPEG64bitToolStripMenuItem_Click);
            // 
            // useFFMPEG32bitToolStripMenuItem
            // 
            this.useFFMPEG32bitToolStripMenuItem.Name = "useFFMPEG32bitToolStripMenuItem";
            resources.ApplyResources(this.useFFMPEG32bitToolStripMenuItem, "useFFMPEG32bitToolStripMenuItem");
            this.useFFMPEG32bitToolStripMenuItem.Click += new System.EventHandler(this.useFFMPEG32bitToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            // 
            // copyEXIFInformationFromSourceVideoToolStripMenuItem
            // 
            this.copyEXIFInformationFromSourceVideoToolStripMenuItem.CheckOnClick = true;
            this.copyEXIFInformationFromSourceVideoToolStripMenuItem.Name = "copyEXIFInformationFromSourceVideoToolStripMenuItem";
            resources.ApplyResources(this.copyEXIFInformationFromSourceVideoToolStripMenuItem, "copyEXIFInformationFromSourceVideoToolStripMenuItem");
            this.copyEXIFInformationFromSourceVideoToolStripMenuItem.Click += new System.EventHandler(this.copyEXIFInformationFromSourceVideoToolStripMenuItem_Click);
            // 
            // keepCreationDateFromSourceVideoToolStripMenuItem
            // 
            this.keepCreationDateFromSourceVideoToolStripMenuItem.CheckOnClick = true;
            this.keepCreationDateFromSourceVideoToolStripMenuItem.Name = "keepCreationDateFromSourceVideoToolStripMenuItem";
            resources.ApplyResources(this.keepCreationDateFromSourceVideoToolStripMenuItem, "keepCreationDateFromSourceVideoToolStripMenuItem");
            this.keepCreationDateFromSourceVideoToolStripMenuItem.Click += new System.EventHandler(this.keepCreationDateFromSourceVideoToolStripMenuItem_Click);
            // 
            // keepLastModificationDateFromSourceVideoToolStripMenuItem
            // 
            this.keepLastModificationDateFromSourceVideoToolStripMenuItem.CheckOnClick = true;
            this.keepLastModificationDateFromSourceVideoToolStripMenuItem.Name = "keepLastModificationDateFromSourceVideoToolStripMenuItem";
            resources.ApplyResources(this.keepLastModificationDateFromSourceVideoToolStripMenuItem, "keepLastModificationDateFromSourceVideoToolStripMenuItem");
            this.keepLastModificationDateFromSourceVideoToolStripMenuItem.Click += new System.EventHandler(this.keepLastModificationDateFromSourceVideoToolStripMenuItem_Click);
            // 
            // showMessageOnSucessToolStripMenuItem
            // 
            this.showMessageOnSucessToolStripMenuItem.CheckOnClick = true;
            this.showMessageOnSucessToolStripMenuItem.Name = "showMessageOnSucessToolStripMenuItem";
            resources.ApplyResources(this.showMessageOnSucessToolStripMenuItem, "showMessageOnSucessToolStripMenuItem");
            // 
            // showBatchResultWindowToolStripMenuItem
            // 
            this.showBatchResultWindowToolStripMenuItem.CheckOnClick = true;
            this.showBatchResultWindowToolStripMenuItem.Name = "showBatchResultWindowToolStripMenuItem";
            resources.ApplyResources(this.showBatchResultWindowToolStripMenuItem, "showBatchResultWindowToolStripMenuItem");
            // 
            // preventSleepBecauseOfPowerSettingsToolStripMenuItem
            // 
            this.preventSleepBecauseOfPowerSettingsToolStripMenuItem.Name = "preventSleepBecauseOfPowerSettingsToolStripMenuItem";
            resources.ApplyResources(this.preventSleepBecauseOfPowerSettingsToolStripMenuItem, "preventSleepBecauseOfPowerSettingsToolStripMenuItem");
            this.preventSleepBecauseOfPowerSettingsToolStripMenuItem.Click += new System.EventHandler(this.preventSleepBecauseOfPowerSettingsToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rotateAndFlipToolStripMenuItem,
            this.setTimeToolStripMenuItem,
            this.toolStripMenuItem3,
            this.batchRotateToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            resources.ApplyResources(this.toolsToolStripMenuItem, "toolsToolStripMenuItem");
            // 
            // rotateAndFlipToolStripMenuItem
            // 
            resources.ApplyResources(this.rotateAndFlipToolStripMenuItem, "rotateAndFlipToolStripMenuItem");
            this.rotateAndFlipToolStripMenuItem.Image = global::VideoRotatorAndFlipper.Properties.Resources.flash;
            this.rotateAndFlipToolStripMenuItem.Name = "rotateAndFlipToolStripMenuItem";
            this.rotateAndFlipToolStripMenuItem.Click += new System.EventHandler(this.tsbConvert_Click);
            // 
            // setTimeToolStripMenuItem
            // 
            resources.ApplyResources(this.setTimeToolStripMenuItem, "setTimeToolStripMenuItem");
            this.setTimeToolStripMenuItem.Image = global::VideoRotatorAndFlipper.Properties.Resources.clock;
            this.setTimeToolStripMenuItem.Name = "setTimeToolStripMenuItem";
            this.setTimeToolStripMenuItem.Click += new System.EventHandler(this.tsbTime_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
            // 
            // batchRotateToolStripMenuItem
            // 
            this.batchRotateToolStripMenuItem.Image = global::VideoRotatorAndFlipper.Properties.Resources.scroll;
            this.batchRotateToolStripMenuItem.Name = "batchRotateToolStripMenuItem";
            resources.ApplyResources(this.batchRotateToolStripMenuItem, "batchRotateToolStripMenuItem");
            this.batchRotateToolStripMenuItem.Click += new System.EventHandler(this.batchRotateToolStripMenuItem_Click);
            // 
            // languageToolStripMenuItem
            // 
            this.languageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.languages1ToolStripMenuItem,
            this.languages2ToolStripMenuItem});
            this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            resources.ApplyResources(this.languageToolStripMenuItem, "languageToolStripMenuItem");
            // 
            // languages1ToolStripMenuItem
            // 
            this.languages1ToolStripMenuItem.Name = "languages1ToolStripMenuItem";
            resources.ApplyResources(this.languages1ToolStripMenuItem, "languages1ToolStripMenuItem");
            // 
            // languages2ToolStripMenuItem
            // 
            this.languages2ToolStripMenuItem.Name = "languages2ToolStripMenuItem";
            resources.ApplyResources(this.languages2ToolStripMenuItem, "languages2ToolStripMenuItem");
            // 
            // buyToolStripMenuItem
            // 
            this.buyToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.buyToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buyApplicationToolStripMenuItem,
            this.enterLicenseKeyToolStripMenuItem});
            resources.ApplyResources(this.buyToolStripMenuItem, "buyToolStripMenuItem");
            this.buyToolStripMenuItem.Name = "buyToolStripMenuItem";
            // 
            // buyApplicationToolStripMenuItem
            // 
            this.buyApplicationToolStripMenuItem.BackColor = System.Drawing.Color.Gold;
            this.buyApplicationToolStripMenuItem.Name = "buyApplicationToolStripMenuItem";
            resources.ApplyResources(this.buyApplicationToolStripMenuItem, "buyApplicationToolStripMenuItem");
            this.buyApplicationToolStripMenuItem.Click += new System.EventHandler(this.buyApplicationToolStripMenuItem_Click);
            // 
            // enterLicenseKeyToolStripMenuItem
            // 
            this.enterLicenseKeyToolStripMenuItem.Name = "enterLicenseKeyToolStripMenuItem";
            resources.ApplyResources(this.enterLicenseKeyToolStripMenuItem, "enterLicenseKeyToolStripMenuItem");
            this.enterLicenseKeyToolStripMenuItem.Click += new System.EventHandler(this.enterLicenseKeyToolStripMenuItem_Click);
            // 
            // downloadSoftwareToolStripMenuItem
            // 
            this.downloadSoftwareToolStripMenuItem.Name = "downloadSoftwareToolStripMenuItem";
            resources.ApplyResources(this.downloadSoftwareToolStripMenuItem, "downloadSoftwareToolStripMenuItem");
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpGuideToolStripMenuItem,
            this.pleaseDonateToolStripMenuItem,
            this.aboutToolStripMenuItem,
            this.checkForNewVersionEachWeekToolStripMenuItem,
            this.tiHelpFeedback,
            this.toolStripMenuItem1,
            this.dotsSoftwarePRODUCTCATALOGToolStripMenuItem,
            this.followUsOnTwitterToolStripMenuItem,
            this.visit4dotsSoftwareWebsiteToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
            // 
            // helpGuideToolStripMenuItem
            // 
            this.helpGuideToolStripMenuItem.Image = global::VideoRotatorAndFlipper.Properties.Resources.help2;
            this.helpGuideToolStripMenuItem.Name = "helpGuideToolStripMenuItem";
            resources.ApplyResources(this.helpGuideToolStripMenuItem, "helpGuideToolStripMenuItem");
            this.helpGuideToolStripMenuItem.Click += new System.EventHandler(this.helpGuideToolStripMenuItem_Click);
            // 
            // pleaseDonateToolStripMenuItem
            // 
            this.pleaseDonateToolStripMenuItem.BackColor = System.Drawing.Color.Gold;
            resources.ApplyResources(this.pleaseDonateToolStripMenuItem, "pleaseDonateToolStripMenuItem");
            this.pleaseDonateToolStripMenuItem.Name = "pleaseDonateToolStripMenuItem";
            this.pleaseDonateToolStripMenuItem.Click += new System.EventHandler(this.pleaseDonateToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            resources.ApplyResources(this.aboutToolStripMenuItem, "aboutToolStripMenuItem");
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // checkForNewVersionEachWeekToolStripMenuItem
            // 
            this.checkForNewVersionEachWeekToolStripMenuItem.CheckOnClick = true;
            this.checkForNewVersionEachWeekToolStripMenuItem.Name = "checkForNewVersionEachWeekToolStripMenuItem";
            resources.ApplyResources(this.checkForNewVersionEachWeekToolStripMenuItem, "checkForNewVersionEachWeekToolStripMenuItem");
            // 
            // tiHelpFeedback
            // 
            this.tiHelpFeedback.Image = global::VideoRotatorAndFlipper.Properties.Resources.edit;
            this.tiHelpFeedback.Name = "tiHelpFeedback";
            resources.ApplyResources(this.tiHelpFeedback, "tiHelpFeedback");
            this.tiHelpFeedback.Click += new System.EventHandler(this.tiHelpFeedback_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // dotsSoftwarePRODUCTCATALOGToolStripMenuItem
            // 
            resources.ApplyResources(this.dotsSoftwarePRODUCTCATALOGToolStripMenuItem, "dotsSoftwarePRODUCTCATALOGToolStripMenuItem");
            this.dotsSoftwarePRODUCTCATALOGToolStripMenuItem.ForeColor = System.Drawing.Color.DarkBlue;
            this.dotsSoftwarePRODUCTCATALOGToolStripMenuItem.Name = "dotsSoftwarePRODUCTCATALOGToolStripMenuItem";
            this.dotsSoftwarePRODUCTCATALOGToolStripMenuItem.Click += new System.EventHandler(this.dotsSoftwarePRODUCTCATALOGToolStripMenuItem_Click);
            // 
            // followUsOnTwitterToolStripMenuItem
            // 
            this.followUsOnTwitterToolStripMenuItem.Image = global::VideoRotatorAndFlipper.Properties.Resources.twitter_24;
            this.followUsOnTwitterToolStripMenuItem.Name = "followUsOnTwitterToolStripMenuItem";
            resources.ApplyResources(this.followUsOnTwitterToolStripMenuItem, "followUsOnTwitterToolStripMenuItem");
            this.followUsOnTwitterToolStripMenuItem.Click += new System.EventHandler(this.followUsOnTwitterToolStripMenuItem_Click);
            // 
            // visit4dotsSoftwareWebsiteToolStripMenuItem
            // 
            this.visit4dotsSoftwareWebsiteToolStripMenuItem.Image = global::VideoRotatorAndFlipper.Properties.Resources.earth;
            this.visit4dotsSoftwareWebsiteToolStripMenuItem.Name = "visit4dotsSoftwareWebsiteToolStripMenuItem";
            resources.ApplyResources(this.visit4dotsSoftwareWebsiteToolStripMenuItem, "visit4dotsSoftwareWebsiteToolStripMenuItem");
            this.visit4dotsSoftwareWebsiteToolStripMenuItem.Click += new System.EventHandler(this.visit4dotsSoftwareWebsiteToolStripMenuItem_Click);
            // 
            // frmMain
            // 
            this.AllowDrop = true;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.plConverted);
            this.Controls.Add(this.lblOriginal);
            this.Controls.Add(this.toolStrip3);
            this.Controls.Add(this.picConverted);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.picOriginal);
            this.Controls.Add(this.plOriginal);
            this.Controls.Add(this.tsMain);
            this.Controls.Add(this.msMain);
            this.Name = "frmMain";
            this.ShowInTaskbar = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.frmMain_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.frmMain_DragEnter);
            this.DragOver += new System.Windows.Forms.DragEventHandler(this.frmMain_DragOver);
            this.Resize += new System.EventHandler(this.frmMain_Resize);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.plConverted.ResumeLayout(false);
            this.plConverted.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picConverted)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picOriginal)).EndInit();
            this.plOriginal.ResumeLayout(false);
            this.plOriginal.PerformLayout();
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.msMain.ResumeLayout(false);
            this.msMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.Windows.Forms.MenuStrip msMain;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem languageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpGuideToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tiHelpFeedback;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem followUsOnTwitterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem visit4dotsSoftwareWebsiteToolStripMenuItem;
        private System.Windows.Forms.ToolStrip tsMain;
        public System.Windows.Forms.ToolStripSplitButton tsdbOpen;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripDropDownButton tsbShare;
        private System.Windows.Forms.ToolStripMenuItem tsiFacebook;
        private System.Windows.Forms.ToolStripMenuItem tsiTwitter;
        private System.Windows.Forms.ToolStripMenuItem tsiGooglePlus;
        private System.Windows.Forms.ToolStripMenuItem tsiLinkedIn;
        private System.Windows.Forms.ToolStripMenuItem tsiEmail;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbTime;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.PictureBox picOriginal;
        private System.Windows.Forms.Panel plOriginal;
        private MediaSlider.MediaSlider msVolume;
        private GlowButton.GlowButton btnMute;
        private GlowButton.GlowButton btnStop;
        private GlowButton.GlowButton btnPlay;
        private GlowButton.GlowButton btnFastForward;
        private GlowButton.GlowButton btnRewind;
        private MediaSlider.MediaSlider msPosition;
        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton btnRotLeft90;
        private System.Windows.Forms.ToolStripButton btnRotRight90;
        private System.Windows.Forms.PictureBox picConverted;
        private System.Windows.Forms.ToolStripButton btnRot180;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripButton btnFlipHorizontally;
        private System.Windows.Forms.Label lblOriginal;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel plConverted;
        private MediaSlider.MediaSlider msVolumeC;
        private GlowButton.GlowButton btnMuteC;
        private GlowButton.GlowButton btnStopC;
        private GlowButton.GlowButton btnPlayC;
        private GlowButton.GlowButton btnFastForwardC;
        private GlowButton.GlowButton btnRewindC;
        private MediaSlider.MediaSlider msPositionC;
        private System.Windows.Forms.Label lblTimeC;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tlblFile;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;

        private ToolStripStatusLabel tlblTime;
        public System.Windows.Forms.ToolStripButton tsbConvert;
        private System.Windows.Forms.ToolStripButton btnFlipVertically;
        private System.Windows.Forms.ToolStripButton btnRotNone;
        private System.Windows.Forms.ToolStripButton btnFlipNone;
        private System.Windows.Forms.Timer timPlayerPosition;
        private System.Windows.Forms.Timer timPlayerPositionC;
        public System.Windows.Forms.ToolStripButton tsbPlayOriginal;
        public System.Windows.Forms.ToolStripButton tsbPlayConverted;
        private ToolStripMenuItem dotsSoftwarePRODUCTCATALOGToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem languages1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem languages2ToolStripMenuItem;

        private Timer timJoinVideos;
        private ToolStripMenuItem options2ToolStripMenuItem;
        private ToolStripMenuItem optionsToolStripMenuItem;
        private ToolStripMenuItem whenFinishedToolStripMenuItem;
        private ToolStripMenuItem setOutputFileToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem editToolStripMenuItem;
        private ToolStripMenuItem playOriginalToolStripMenuItem;
        private ToolStripMenuItem playConvertedToolStripMenuItem;
        private ToolStripMenuItem toolsToolStripMenuItem;
        private ToolStripMenuItem rotateAndFlipToolStripMenuItem;
        private ToolStripMenuItem setTimeToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem batchRotateToolStripMenuItem;
        public System.Windows.Forms.Timer timer1;
        public System.Windows.Forms.Timer timer2;
        public System.Windows.Forms.Timer timer3;

        private System.Windows.Forms.ToolStripMenuItem buyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem buyApplicationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem enterLicenseKeyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pleaseDonateToolStripMenuItem;

        public System.Windows.Forms.ToolStripButton tsbBatchRotate;

        private ToolStripMenuItem clearToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem6;
        private ToolStripMenuItem useFFMPEG64bitToolStripMenuItem;
        private ToolStripMenuItem useFFMPEG32bitToolStripMenuItem;
        private ToolStripMenuItem copyEXIFInformationFromSourceVideoToolStripMenuItem;
        private ToolStripMenuItem keepCreationDateFromSourceVideoToolStripMenuItem;
        private ToolStripMenuItem keepLastModificationDateFromSourceVideoToolStripMenuItem;
        private ToolStripMenuItem openToolStripMenuItem;
        private ToolStripMenuItem checkForNewVersionEachWeekToolStripMenuItem;
        private ToolStripMenuItem showMessageOnSucessToolStripMenuItem;
        private ToolStripMenuItem showBatchResultWindowToolStripMenuItem;
        public System.Windows.Forms.ToolStripButton tsbPrevious;
        public System.Windows.Forms.ToolStripButton tsbNext;
        public System.Windows.Forms.ToolStripButton tsbClear;
        private ToolStripMenuItem preventSleepBecauseOfPowerSettingsToolStripMenuItem;
        private com._4dots_software.download_software.DownloadSoftwareToolStripMenuItem downloadSoftwareToolStripMenuItem;
    }
}
