/*
 * Main window that lets the user load one or more videos and preview each as an original and a
 * rotated or flipped picture, with two embedded players. It converts them by running an external
 * ffmpeg executable. Each loaded video is a row in the DataTable dt. The rotation, flip and trim
 * chosen in the UI live in form fields, are written back to the row at CurrentVideoRowIndex, and
 * are copied from a row into the fields again by ShowVideo. tsbConvert_Click converts the shown
 * video from those fields, or builds one JoinArgs per row and hands the list to ExecuteBatchJoins
 * when more than one row exists. Each ffmpeg run is created by CreateFFMpegProcess, started on
 * bwConvert and waited for by pumping Application.DoEvents on the UI thread, so clicks made during
 * a run re-enter these handlers and act through the ConversionStarted, ConversionPaused and
 * ConversionStopped flags, while progress parsed from ffmpeg's stderr reaches frmProgress through
 * bwConvert.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Diagnostics;
using LumenWorks.Framework.IO.Csv;

namespace VideoRotatorAndFlipper
{
    public partial class frmMain : CustomForm
    {
        /// <summary>
        /// Set in the constructor. The conversion code reaches the form's state through it, and
        /// since it is public and static it is available to other code as well.
        /// </summary>
        public static frmMain Instance = null;
        public static bool WasInFormClosing = false;

        /// <summary>
        /// Path of the output of the conversion in progress. It is used after the run for the EXIF
        /// copy, the file-time copies and the Explore Output Video action. The setter ignores an
        /// empty string, so assigning "" after "a.mp4" leaves "a.mp4" in place.
        /// </summary>
        public string FirstOutputFile
        {
            set
            {
                if (value != string.Empty)
                {
                    _FirstOutputFile = value;
                }
            }

            get
            {
                return _FirstOutputFile;
            }
        }
   
        /// <summary>
        /// One row per loaded video, with the columns added in SetupOnLoad: input and output file,
        /// output format, rotation and flip as the int values of the enums, from and to times as
        /// strings and in milliseconds, the FFMPEGInfo probe result and the duration in
        /// milliseconds. Rows can only be added once those columns exist.
        /// </summary>
        public DataTable dt = new DataTable("table");

        /// <summary>
        /// ffmpeg process of the current run. CreateFFMpegProcess replaces it before each run, and
        /// bwConvert_DoWork disposes it and sets it back to null when the run ends, so between runs
        /// it is null.
        /// </summary>
        public Process psFFMpeg = null;

        /// <summary>
        /// Index in dt of the video shown in the form. The rotation, flip and time handlers write
        /// to this row, and the Next and Previous buttons move it.
        /// </summary>
        int CurrentVideoRowIndex = 0;
       
       /// <summary>
       /// Set by tsbStopJoin_Click. The conversion code checks it between ffmpeg runs and returns
       /// as soon as it is true, so the run in progress is ended by the kill and no later run
       /// starts.
       /// </summary>
       public bool ConversionStopped = false;
    
        /// <summary>
        /// Together with ConversionPaused this forms the state of the Convert action. Started means
        /// a run is in progress and the next call suspends ffmpeg. Paused means the next call
        /// resumes it. Neither means the next call starts a new conversion.
        /// </summary>
        public bool ConversionStarted = false;
       
       public bool ConversionPaused = false;
       
       /// <summary>
       /// Seconds elapsed in the current conversion, counted by timJoinVideos at its 1000 ms
       /// interval and reset to 0 when the conversion ends.
       /// </summary>
       public int ConversionProgressTime = 0;

        /// <summary>
        /// Progress of the current conversion in tenths of a second of output, parsed from ffmpeg's
        /// time= lines. It starts at -1, is set to 0 before each conversion or batch item, and is
        /// the base copied into beforeCompletedTenths when each ffmpeg run starts.
        /// </summary>
        public int CompletedTenths = -1;

        /// <summary>
        /// Runs each ffmpeg process off the UI thread. Its handlers are attached once in
        /// frmMain_Load, and its ReportProgress call carries progress from the stderr handler to
        /// the UI thread.
        /// </summary>
        System.ComponentModel.BackgroundWorker bwConvert = new System.ComponentModel.BackgroundWorker();

        /// <summary>
        /// Saved at the start of a batch and restored after every item of ExecuteBatchJoins.
        /// </summary>
        public string ExplicitOutputFilepath = "";

        public bool OutputFileActionRepeat = false;

        /// <summary>
        /// Outcome of each item of the last batch. It is cleared when a batch starts and listed in
        /// frmBatchResult when the batch ends.
        /// </summary>
        public List<BatchResult> lstBatchResult = new List<BatchResult>();

        private string _FirstOutputFile = "";
    
        /// <summary>
        /// Path of the video shown in the form. An empty string means that no video is loaded;
        /// painting, rotation, flip, clearing and the Convert action all test for it.
        /// </summary>
        public string Filepath = "";
        public string OutputFilepath = "";
      
        public string DurationStr = "";
       
        /// <summary>
        /// Duration of the shown video in milliseconds. ShowVideo and AddFile divide it by 1000 for
        /// the position sliders, so 125500 ms gives a slider maximum of 125.
        /// </summary>
        public int DurationMsecs = 0;
      
        /// <summary>
        /// True once a start or end time differs from the full length. The single-file conversion
        /// passes it to GetJoinArgs, and when it is set EndTime must be greater than StartTime.
        /// </summary>
        public bool TimeWasSet = false;
      
        /// <summary>
        /// Start and end of the trim in milliseconds. -1 means not set; tsbConvert_Click then
        /// passes an empty time string for that end instead of a formatted time.
        /// </summary>
        public int StartTime = -1;
      
        public int EndTime = -1;
        /// <summary>
        /// Length of the trimmed span in milliseconds: EndTime minus StartTime after the time
        /// dialog, the full length otherwise.
        /// </summary>
        public int Duration = 0;

        /// <summary>
        /// Unrotated thumbnail of the shown video. The rotation and flip handlers clone it before
        /// transforming, so each click starts again from this image instead of stacking a new
        /// transform on the last one.
        /// </summary>
        public Image VideoThumbnailImage = null;
      
        /// <summary>
        /// Player wrappers for the left (original) and right (converted) panels, created in
        /// SetupMplayers. The converted one plays the same file with the filter arguments built in
        /// UpdateConvertedPlayer.
        /// </summary>
        public MPlayerHelper MPlayerHelperOrig = null;
        public MPlayerHelper MPlayerHelperConv = null;

        /// <summary>
        /// The int value of each member is what dt rows and the RotateMode setting store
        /// (RotRight90 = 0, RotLeft90 = 1, Rot180 = 2, RotNone = 3), so reordering the members
        /// changes the meaning of saved values.
        /// </summary>
        public enum RotationMode { RotRight90, RotLeft90, Rot180, RotNone };
        /// <summary>
        /// Stored as int in the same way in dt rows and in the FlipMode setting: FlipVetically = 0,
        /// FlipHorizontally = 1, FlipNone = 2.
        /// </summary>
        public enum FlipMode { FlipVetically, FlipHorizontally, FlipNone };

        /// <summary>
        /// Modes chosen in the UI for the shown video. They are loaded from settings in
        /// SetupOnLoad, saved in frmMain_FormClosing, and copied to the current dt row by the
        /// rotation and flip handlers.
        /// </summary>
        public RotationMode CurrentRotationMode = RotationMode.RotNone;
        public FlipMode CurrentFlipMode = FlipMode.FlipNone;

        /// <summary>
        /// Receives the ffmpeg -vf filter arguments built in UpdateConvertedPlayer. Its psFFMpeg
        /// process is killed on load and on close.
        /// </summary>
        public FFMpegConverter FFMpegConverter = new FFMpegConverter();
        /// <summary>
        /// Error text collected during a conversion; empty means success. It gathers ffmpeg error
        /// lines, the last stderr line of a run that printed no progress, and failures to delete
        /// intermediate files.
        /// </summary>
        public string errstr = "";

        /// <summary>
        /// Full stderr text of the latest ffmpeg run, one line per CRLF.
        /// JoinArgsHelper.GetNormalizeArgs reads it after the first normalize pass.
        /// </summary>
        public string LastFFMpegOutput = "";
       
       /// <summary>
       /// This is a snapshot of CompletedTenths taken when each ffmpeg run starts. Progress from
       /// the run is added to it.
       /// </summary>
       int beforeCompletedTenths = 0;

        /// <summary>
        /// Set once a time= progress line arrives in the current run. Before that, stderr lines
        /// starting with error go into errstr; after it they are no longer collected.
        /// </summary>
        bool time_str_found = false;

        /// <summary>
        /// Last non-null stderr line of the current run. bwConvert_RunWorkerCompleted adds it to
        /// errstr when the run printed no progress line.
        /// </summary>
        string last_line = "";

        /// <summary>
        /// True only while ChangeLanguage runs.
        /// </summary>
        bool InChangeLanguage = false;

        /// <summary>
        /// Both are false as declared. SetTitle picks the free-use suffixes from them, and
        /// otherwise picks a suffix from frmAbout.LDT.
        /// </summary>
        bool FreeForPersonalUse = false;
        bool FreeForPersonalAndCommercialUse = false;

        /// <summary>
        /// Lets the rotate warning in btnRotation_Click appear at most once per run of the
        /// application.
        /// </summary>
        bool ShowMsgPressRotateButton = true;
        bool IsDragging = false;

        /// <summary>
        /// Builds the controls, publishes this form as Instance and highlights the None buttons,
        /// which match the default RotNone and FlipNone modes.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();

            Instance = this;

            btnRotNone.BackColor = Color.FromArgb(192, 192, 255);
            btnFlipNone.BackColor = Color.FromArgb(192, 192, 255);
        }

        /// <summary>
        /// Opens the donation page through the shell, which hands a web address to the default
        /// browser.
        /// </summary>
        private void pleaseDonateToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            Process.Start("http://www.vendor.example/donate.php");
        }

        /// <summary>
        /// Opens the product catalog document through the shell.
        /// </summary>
        private void dotsSoftwarePRODUCTCATALOGToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            Process.Start("http://www.vendor.example/downloads/Vendor-PRODUCT-CATALOG.pdf");
        }

        private void helpGuideToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            System.Diagnostics.Process.Start(Module.HelpURL);
        }

        /// <summary>
        /// The short application title is URL-encoded so that spaces and symbols survive as a query
        /// value.
        /// </summary>
        private void tiHelpFeedback_Click(System.Object sender, System.EventArgs e)
        {
            Process.Start("https://www.vendor.example/support/bugfeature.php?app=" + System.Web.HttpUtility.UrlEncode(Module.ShortApplicationTitle));
        }

        /// <summary>
        /// Shows the About dialog modally, blocking the main window until it closes.
        /// </summary>
        private void aboutToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            frmAbout fa = new frmAbout();
            fa.ShowDialog();
        }

        private void followUsOnTwitterToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            Process.Start("http://www.twitter.com/ExampleVendor");
        }

        private void visit4dotsSoftwareWebsiteToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor.example");
        }

        /// <summary>
        /// Any exception from Application.Exit is swallowed, so the menu click itself never fails.
        /// </summary>
        private void exitToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                Application.Exit();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Also the handler of the File &gt; Open menu item. Multiselect lets several files be
        /// added in one go; each goes through AddFile, which appends a row and puts that file on
        /// screen.
        /// </summary>
        private void tsdbOpen_ButtonClick(System.Object sender, System.EventArgs e)
        {
            openFileDialog1.Filter = Module.OpenFilesFilter;
            openFileDialog1.Multiselect = true;
            openFileDialog1.FileName = "";

            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Row count before adding, so the first new row can be found: with 2 rows already
                // and 3 files chosen, ShowVideo(2) shows the first of the new files.
                int oldCount = dt.Rows.Count;

                for (int i = 0; i < openFileDialog1.FileNames.Length; i++)
                {
                    AddFile(openFileDialog1.FileNames[i]);
                }

                // With more than one row the form switches to the first new file instead of
                // leaving the last one AddFile showed.
                if (dt.Rows.Count > 1)
                {
                    ShowVideo(oldCount);
                }
                else
                {
                    // With a single row the current modes are applied again through the click
                    // handlers, which redraw the converted thumbnail and write the modes into that
                    // row.
                    ToolStripButton tsb = null;

                    if (CurrentRotationMode == RotationMode.RotNone)
                    {
                        tsb = btnRotNone;
                    }
                    else if (CurrentRotationMode == RotationMode.RotLeft90)
                    {
                        tsb = btnRotLeft90;
                    }
                    else if (CurrentRotationMode == RotationMode.RotRight90)
                    {
                        tsb = btnRotRight90;
                    }
                    else if (CurrentRotationMode == RotationMode.Rot180)
                    {
                        tsb = btnRot180;
                    }

                    ToolStripButton tsb2 = null;

                    if (CurrentFlipMode == FlipMode.FlipNone)
                    {
                        tsb2 = btnFlipNone;
                    }
                    else if (CurrentFlipMode == FlipMode.FlipHorizontally)
                    {
                        tsb2 = btnFlipHorizontally;
                    }
                    else if (CurrentFlipMode == FlipMode.FlipVetically)
                    {
                        tsb2 = btnFlipVertically;
                    }

                    btnRotation_Click(tsb, null);
                    btnFlip_Click(tsb2, null);
                }
            }
        }

        /// <summary>
        /// Loads row k into the form fields and the UI. It stops both players, resets the play
        /// buttons, reloads the thumbnail and times, hands the file to both players and restores
        /// the row's rotation and flip. The caller must pass an index inside dt.Rows.
        /// </summary>
        private void ShowVideo(int k)
        {
            DataRow dr = dt.Rows[k];

            CurrentVideoRowIndex = k;

            MPlayerHelperOrig.btnStop_Click(null, null);
            MPlayerHelperConv.btnStop_Click(null, null);

            tsbPlayOriginal.Tag = "stop";
            tsbPlayConverted.Tag = "stop";

            tsbPlayOriginal.Image = VideoRotatorAndFlipper.Properties.Resources.media_play;
            tsbPlayConverted.Image = VideoRotatorAndFlipper.Properties.Resources.media_play_green;

            Filepath = dr["inputfile"].ToString();
            tlblFile.Text = Filepath;

            FFMPEGInfo info = ((FFMPEGInfo)dr["info"]);

            // durationmsecs holds the trimmed length once a time was set, so the sliders below
            // cover that length rather than the full video.
            DurationMsecs = (int)dr["durationmsecs"];
            DurationStr = info.DurationStr;

            StartTime = (int)dr["fromtimemsecs"];

            EndTime = (int)dr["totimemsecs"];

            Duration = DurationMsecs;

            // Compared with the probed full length: a row from 0 to 60000 ms of a 60000 ms video
            // is untrimmed, while one ending at 45000 counts as trimmed.
            TimeWasSet = (StartTime != 0 || EndTime != info.DurationMsecs);

            // The thumbnail is sized to the original picture box; the same image goes into both
            // boxes until the rotation and flip are applied below.
            VideoThumbnail Thumbnail = new VideoThumbnail(Filepath, info.DurationMsecs, picOriginal.Width, picOriginal.Height);

            picOriginal.Image = Thumbnail.ThumbnailImage;

            picConverted.Image = Thumbnail.ThumbnailImage;

            btnRot180.BackColor = Color.Transparent;
            btnRotLeft90.BackColor = Color.Transparent;
            btnRotRight90.BackColor = Color.Transparent;

            btnFlipHorizontally.BackColor = Color.Transparent;
            btnFlipVertically.BackColor = Color.Transparent;

            VideoThumbnailImage = Thumbnail.ThumbnailImage;

            UpdateConvertedThumbnail();

            tlblTime.Text = TranslateHelper.Translate("Start Time") + " : " + TimeUpDownControl.MsecsToString(0) + " - " + TranslateHelper.Translate("End Time") + " : " + TimeUpDownControl.MsecsToString(DurationMsecs) + " - " + TranslateHelper.Translate("Duration") + " : " + TimeUpDownControl.MsecsToString(DurationMsecs);

            // Controls hidden by SetupOnLoad or by the Clear action are made visible again.
            foreach (Control ctrl in this.Controls)
            {
                ctrl.Visible = true;
            }

            foreach (ToolStripItem tsi in tsMain.Items)
            {
                tsi.Enabled = true;
            }

            playConvertedToolStripMenuItem.Enabled = true;
            playOriginalToolStripMenuItem.Enabled = true;
            setTimeToolStripMenuItem.Enabled = true;
            rotateAndFlipToolStripMenuItem.Enabled = true;

            MPlayerHelperOrig.Filepath = Filepath;
            MPlayerHelperConv.Filepath = Filepath;

            MPlayerHelperOrig.DurationMsecs = DurationMsecs;
            MPlayerHelperConv.DurationMsecs = DurationMsecs;

            MPlayerHelperOrig.DurationStr = DurationStr;
            MPlayerHelperConv.DurationStr = DurationStr;

            btnPlay.Enabled = true;
            btnPlayC.Enabled = true;

            msPosition.Value = 0;
            msPositionC.Value = 0;

            // Sliders count whole seconds; integer division drops the remainder.
            msPosition.Maximum = DurationMsecs / 1000;
            msPositionC.Maximum = DurationMsecs / 1000;
        
            // The row stores ints; they are cast back to the enums whose member order defines
            // them.
            CurrentRotationMode = (RotationMode)dr["rotation"];

            CurrentFlipMode = (FlipMode)dr["flip"];

            ToolStripButton tsb = null;

            if (CurrentRotationMode == RotationMode.RotNone)
            {
                tsb = btnRotNone;
            }
            else if (CurrentRotationMode == RotationMode.RotLeft90)
            {
                tsb = btnRotLeft90;
            }
            else if (CurrentRotationMode == RotationMode.RotRight90)
            {
                tsb = btnRotRight90;
            }
            else if (CurrentRotationMode == RotationMode.Rot180)
            {
                tsb = btnRot180;
            }

            ToolStripButton tsb2 = null;

            if (CurrentFlipMode == FlipMode.FlipNone)
            {
                tsb2 = btnFlipNone;
            }
            else if (CurrentFlipMode == FlipMode.FlipHorizontally)
            {
                tsb2 = btnFlipHorizontally;
            }
            else if (CurrentFlipMode == FlipMode.FlipVetically)
            {
                tsb2 = btnFlipVertically;
            }

            // Calling the handlers with the matching button redraws the converted thumbnail, sets
            // the player filter arguments and writes the modes back to row k.
            btnRotation_Click(tsb, null);
            btnFlip_Click(tsb2, null);

            this.Invalidate();

            // Next is disabled on the last row and Previous on the first.
            tsbNext.Enabled = !(CurrentVideoRowIndex == dt.Rows.Count - 1);
            tsbPrevious.Enabled = CurrentVideoRowIndex > 0;
        }

        /// <summary>
        /// Appends a video. It probes the file with FFMPEGInfo, shows it with its full length as
        /// the trim, applies the current rotation and flip and adds a dt row holding those
        /// settings. A new file therefore starts with the modes the previous file had.
        /// </summary>
        private void AddFile(string filepath)
        {
            // Players can only be running if a file was already shown, so they are stopped only
            // then.
            if (Filepath != string.Empty)
            {
                MPlayerHelperOrig.btnStop_Click(null, null);
                MPlayerHelperConv.btnStop_Click(null, null);
            }

            tsbPlayOriginal.Tag = "stop";
            tsbPlayConverted.Tag = "stop";

            tsbPlayOriginal.Image = VideoRotatorAndFlipper.Properties.Resources.media_play;
            tsbPlayConverted.Image = VideoRotatorAndFlipper.Properties.Resources.media_play_green;

            Filepath = filepath;

            // Recorded in the recent files list before the probe, so the path is listed even if a
            // later step throws.
            RecentFilesHelper.AddRecentFile(filepath);

            tlblFile.Text = filepath;

            FFMPEGInfo info = new FFMPEGInfo(filepath);

            DurationMsecs = info.DurationMsecs;
            DurationStr = info.DurationStr;

            // A new file is untrimmed: it runs from 0 to its full length.
            TimeWasSet = false;
            StartTime = 0;
            EndTime = DurationMsecs;

            Duration = DurationMsecs;

            VideoThumbnail Thumbnail = new VideoThumbnail(filepath, info.DurationMsecs, picOriginal.Width, picOriginal.Height);

            picOriginal.Image = Thumbnail.ThumbnailImage;

            picConverted.Image = Thumbnail.ThumbnailImage;

            btnRot180.BackColor = Color.Transparent;
            btnRotLeft90.BackColor = Color.Transparent;
            btnRotRight90.BackColor = Color.Transparent;

            btnFlipHorizontally.BackColor = Color.Transparent;
            btnFlipVertically.BackColor = Color.Transparent;

            VideoThumbnailImage = Thumbnail.ThumbnailImage;

            UpdateConvertedThumbnail();

            tlblTime.Text = TranslateHelper.Translate("Start Time") + " : " + TimeUpDownControl.MsecsToString(0) + " - " + TranslateHelper.Translate("End Time") + " : " + TimeUpDownControl.MsecsToString(DurationMsecs) + " - " + TranslateHelper.Translate("Duration") + " : " + TimeUpDownControl.MsecsToString(DurationMsecs);

            foreach (Control ctrl in this.Controls)
            {
                ctrl.Visible = true;
            }

            foreach (ToolStripItem tsi in tsMain.Items)
            {
                tsi.Enabled = true;
            }

            playConvertedToolStripMenuItem.Enabled = true;
            playOriginalToolStripMenuItem.Enabled = true;
            setTimeToolStripMenuItem.Enabled = true;
            rotateAndFlipToolStripMenuItem.Enabled = true;

            MPlayerHelperOrig.Filepath = filepath;
            MPlayerHelperConv.Filepath = filepath;

            MPlayerHelperOrig.DurationMsecs = DurationMsecs;
            MPlayerHelperConv.DurationMsecs = DurationMsecs;

            MPlayerHelperOrig.DurationStr = DurationStr;
            MPlayerHelperConv.DurationStr = DurationStr;

            btnPlay.Enabled = true;
            btnPlayC.Enabled = true;

            msPosition.Value = 0;
            msPositionC.Value = 0;

            msPosition.Maximum = DurationMsecs / 1000;
            msPositionC.Maximum = DurationMsecs / 1000;

            ToolStripButton tsb = null;

            if (CurrentRotationMode == RotationMode.RotNone)
            {
                tsb = btnRotNone;
            }
            else if (CurrentRotationMode == RotationMode.RotLeft90)
            {
                tsb = btnRotLeft90;
            }
            else if (CurrentRotationMode == RotationMode.RotRight90)
            {
                tsb = btnRotRight90;
            }
            else if (CurrentRotationMode == RotationMode.Rot180)
            {
                tsb = btnRot180;
            }

            ToolStripButton tsb2 = null;

            if (CurrentFlipMode == FlipMode.FlipNone)
            {
                tsb2 = btnFlipNone;
            }
            else if (CurrentFlipMode == FlipMode.FlipHorizontally)
            {
                tsb2 = btnFlipHorizontally;
            }
            else if (CurrentFlipMode == FlipMode.FlipVetically)
            {
                tsb2 = btnFlipVertically;
            }

            // These run before the new row exists; the new row gets its modes from the assignments
            // below.
            btnRotation_Click(tsb, null);
            btnFlip_Click(tsb2, null);

            this.Invalidate();

            // Columns must match those added in SetupOnLoad. The from and to strings stay empty
            // and the millisecond fields span the whole video.
            DataRow dr = dt.NewRow();

            dr["inputfile"] = filepath;
            dr["outputfile"] = "";
            dr["outputformat"] = null;

            dr["rotation"] = (int)CurrentRotationMode;
            dr["flip"] = (int)CurrentFlipMode;

            dr["fromtime"] = "";
            dr["totime"] = "";

            dr["fromtimemsecs"] = 0;
            dr["totimemsecs"] = DurationMsecs;

            dr["info"] = info;
            dr["durationmsecs"] = DurationMsecs;

            dt.Rows.Add(dr);

            // The file just shown is the current row, which the rotation, flip and time handlers
            // write.
            CurrentVideoRowIndex = dt.Rows.Count - 1;

            // Both navigation buttons are enabled once there are two or more rows.
            tsbPrevious.Enabled = dt.Rows.Count > 1;
            tsbNext.Enabled = dt.Rows.Count > 1;
        }

        private void UpdateConvertedThumbnail()
        {
        }

        /// <summary>
        /// The clicked item's text is taken as the file path and added like an opened file.
        /// </summary>
        private void tsdbOpen_DropDownItemClicked(System.Object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
            AddFile(e.ClickedItem.Text);
        }

        /// <summary>
        /// Builds one menu item per language from frmLanguage's parallel lists LangDesc, LangCodes
        /// and LangImg, which must share indexes. The code goes in Tag for tiLang_Click, and the
        /// item for the saved language is checked.
        /// </summary>
        private void AddLanguageMenuItems()
        {
            for (int k = 0; k < frmLanguage.LangCodes.Count; k++)
            {
                ToolStripMenuItem tsi = new ToolStripMenuItem();

                tsi.Text = frmLanguage.LangDesc[k];
                tsi.Tag = frmLanguage.LangCodes[k];
                tsi.Image = frmLanguage.LangImg[k];

                if (VideoRotatorAndFlipper.Properties.Settings.Default.Language == frmLanguage.LangCodes[k])
                {
                    tsi.Checked = true;
                }

                tsi.Click += tiLang_Click;

                // Indexes 0 to 24 go into the first submenu and the rest into the second, so 30
                // languages are split as 25 and 5.
                if (k < 25)
                {
                    languages1ToolStripMenuItem.DropDownItems.Add(tsi);
                }
                else
                {
                    languages2ToolStripMenuItem.DropDownItems.Add(tsi);
                }
            }
        }

        /// <summary>
        /// Applies the chosen code, then checks only the clicked item across both submenus.
        /// </summary>
        private void tiLang_Click(System.Object sender, System.EventArgs e)
        {
            ToolStripMenuItem tsi = (ToolStripMenuItem)sender;
            string lang_code = tsi.Tag.ToString();

            ChangeLanguage(lang_code);

            for (int i = 0; i < languages1ToolStripMenuItem.DropDownItems.Count; i++)
            {
                ToolStripMenuItem tsi1 = (ToolStripMenuItem)languages1ToolStripMenuItem.DropDownItems[i];

                if (tsi1 == tsi)
                {
                    tsi1.Checked = true;
                }
                else
                {
                    tsi1.Checked = false;
                }
            }


            for (int i = 0; i < languages2ToolStripMenuItem.DropDownItems.Count; i++)
            {
                ToolStripMenuItem tsi2 = (ToolStripMenuItem)languages2ToolStripMenuItem.DropDownItems[i];

                if (tsi2 == tsi)
                {
                    tsi2.Checked = true;
                }
                else
                {
                    tsi2.Checked = false;
                }
            }
        }

        /// <summary>
        /// Saves the new code and asks for a restart, then exits. The finally clears
        /// InChangeLanguage even if setting or saving throws.
        /// </summary>
        private void ChangeLanguage(string language_code)
        {
            try
            {
                InChangeLanguage = true;

                VideoRotatorAndFlipper.Properties.Settings.Default.Language = language_code;

                frmLanguage.SetLanguage();

                VideoRotatorAndFlipper.Properties.Settings.Default.Save();

                Module.ShowMessage("Please restart the application !");
                Application.Exit();
            }
            finally
            {
                InChangeLanguage = false;
            }
        }

        /// <summary>
        /// Stores the window state and bounds. Save here writes all settings to disk, including
        /// those the menu handlers set since the last save.
        /// </summary>
        private void SavePositionSize()
        {
            VideoRotatorAndFlipper.Properties.Settings.Default.Maximized = this.WindowState == FormWindowState.Maximized;
            VideoRotatorAndFlipper.Properties.Settings.Default.Left = this.Left;
            VideoRotatorAndFlipper.Properties.Settings.Default.Top = this.Top;
            VideoRotatorAndFlipper.Properties.Settings.Default.Width = this.Width;
            VideoRotatorAndFlipper.Properties.Settings.Default.Height = this.Height;

            VideoRotatorAndFlipper.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Restores the saved bounds; -1 in a setting means none was saved, and the designer value
        /// is kept. The checks below keep the window at least 300 by 300 with its top-left corner
        /// at non-negative coordinates: a saved width of 250 becomes 300 and a Top of -20 becomes
        /// 0.
        /// </summary>
        private void RepositionResize()
        {
            if (VideoRotatorAndFlipper.Properties.Settings.Default.Maximized)
            {
                this.WindowState = FormWindowState.Maximized;
            }
            else
            {
                if (VideoRotatorAndFlipper.Properties.Settings.Default.Width != -1)
                    this.Width = VideoRotatorAndFlipper.Properties.Settings.Default.Width;

                if (VideoRotatorAndFlipper.Properties.Settings.Default.Height != -1)
                    this.Height = VideoRotatorAndFlipper.Properties.Settings.Default.Height;

                if (VideoRotatorAndFlipper.Properties.Settings.Default.Left != -1)
                    this.Left = VideoRotatorAndFlipper.Properties.Settings.Default.Left;

                if (VideoRotatorAndFlipper.Properties.Settings.Default.Top != -1)
                    this.Top = VideoRotatorAndFlipper.Properties.Settings.Default.Top;
            }

            if (this.Width < 300)
            {
                this.Width = 300;
            }

            if (this.Height < 300)
            {
                this.Height = 300;
            }

            if (this.Top < 0)
            {
                this.Top = 0;
            }

            if (this.Left < 0)
            {
                this.Left = 0;
            }

            this.Show();
            this.BringToFront();
            this.Visible = true;
        }

        /// <summary>
        /// Appends an upper-cased suffix to Module.ApplicationTitle. If a free-use flag is set, the
        /// suffix is one of the two free-use texts. Otherwise it is the unlicensed text when
        /// frmAbout.LDT is empty and the licensed text when it is not.
        /// </summary>
        private void SetTitle()
        {
            string ltitle = "";

            if (!(FreeForPersonalUse | FreeForPersonalAndCommercialUse))
            {
                if (frmAbout.LDT == string.Empty)
                {
                    ltitle += " - " + TranslateHelper.Translate("Trial Version - Unlicensed - Please Buy !");
                }
                else
                {
                    ltitle += " - " + TranslateHelper.Translate("Licensed Version");
                }
            }
            else
            {
                if (FreeForPersonalUse)
                {
                    ltitle += " - " + TranslateHelper.Translate("Free for Personal Use Only - Please Donate !");
                }
                else if (FreeForPersonalAndCommercialUse)
                {
                    ltitle += " - " + TranslateHelper.Translate("Free for Personal and Commercial Use - Please Donate !");
                }
            }

            this.Text = Module.ApplicationTitle + ltitle.ToUpper();
        }

        /// <summary>
        /// Runs once, from frmMain_Load. It sets the title and menus, restores the window, hides
        /// the work area if no file is loaded and kills leftover player and ffmpeg processes. It
        /// then creates the players, fills the when-finished menu, applies saved options, creates
        /// dt's columns and applies the saved rotation and flip.
        /// </summary>
        private void SetupOnLoad()
        {
            this.Icon = VideoRotatorAndFlipper.Properties.Resources.simple_video_flip_and_rotate;
            this.Text = Module.ApplicationTitle;

            SetTitle();

            AddLanguageMenuItems();

            RepositionResize();

            RecentFilesHelper.FillMenuRecentFile();

            // With no file, only the menu, the main toolbar and the two mode toolbars stay
            // visible, and only Open, Share and Batch Rotate stay enabled.
            if (Filepath == string.Empty)
            {
                foreach (Control ctrl in this.Controls)
                {
                    if (ctrl.Name != "msMain" && ctrl.Name != "tsMain" && ctrl != toolStrip2 && ctrl != toolStrip3)
                    {
                        ctrl.Visible = false;
                    }
                }

                foreach (ToolStripItem tsi in tsMain.Items)
                {
                    if (tsi.Name != "tsdbOpen" && tsi.Name != "tsbShare" && tsi != this.tsbBatchRotate)
                    {
                        tsi.Enabled = false;
                    }
                }
            }

            // Kill failures, such as a process that has already exited, are ignored.
            if (MPlayerHelperOrig != null && MPlayerHelperOrig.psMPlayer != null)
            {
                try
                {
                    MPlayerHelperOrig.psMPlayer.Kill();
                }
                catch
                {
                }
            }

            if (MPlayerHelperConv != null && MPlayerHelperConv.psMPlayer != null)
            {
                try
                {
                    MPlayerHelperConv.psMPlayer.Kill();
                }
                catch
                {
                }
            }

            if (this.FFMpegConverter != null && this.FFMpegConverter.psFFMpeg != null)
            {
                try
                {
                    this.FFMpegConverter.psFFMpeg.Kill();
                }
                catch
                {
                }
            }

            // The players must exist before AddFile, which stops them and passes them the file.
            SetupMplayers();

            if (Filepath != string.Empty)
            {
                AddFile(Filepath);
            }

            // The order of these items defines the indexes that WhenFinishedIndex stores and that
            // ProcessWhenFinished acts on: 0 is Shutdown and 8 is Do Nothing.
            this.whenFinishedToolStripMenuItem.DropDownItems.Add(TranslateHelper.Translate("Shutdown"));
            this.whenFinishedToolStripMenuItem.DropDownItems.Add(TranslateHelper.Translate("Sleep"));
            this.whenFinishedToolStripMenuItem.DropDownItems.Add(TranslateHelper.Translate("Hibernate"));
            this.whenFinishedToolStripMenuItem.DropDownItems.Add(TranslateHelper.Translate("Logoff"));
            this.whenFinishedToolStripMenuItem.DropDownItems.Add(TranslateHelper.Translate("Lock Workstation"));
            this.whenFinishedToolStripMenuItem.DropDownItems.Add(TranslateHelper.Translate("Restart"));
            this.whenFinishedToolStripMenuItem.DropDownItems.Add(TranslateHelper.Translate("Exit Application"));
            this.whenFinishedToolStripMenuItem.DropDownItems.Add(TranslateHelper.Translate("Explore Output Video"));
            this.whenFinishedToolStripMenuItem.DropDownItems.Add(TranslateHelper.Translate("Do Nothing"));

            foreach (ToolStripMenuItem tsi in whenFinishedToolStripMenuItem.DropDownItems)
            {
                tsi.Click += tiWhenFinished_Click;
            }

            // -1 means no choice was saved, so nothing is checked.
            if (VideoRotatorAndFlipper.Properties.Settings.Default.WhenFinishedIndex != -1)
            {
                ToolStripMenuItem tsi = ((ToolStripMenuItem)whenFinishedToolStripMenuItem.DropDownItems[VideoRotatorAndFlipper.Properties.Settings.Default.WhenFinishedIndex]);
                tsi.Checked = true;
            }

            // The buy items are visible only while frmAbout.LDT is empty; the license-key item
            // follows frmPurchase.RenMove.
            buyToolStripMenuItem.Visible = frmAbout.LDT == string.Empty;
            buyApplicationToolStripMenuItem.Visible = frmAbout.LDT == string.Empty;
            enterLicenseKeyToolStripMenuItem.Visible = frmPurchase.RenMove;

            // The price is appended once; the EndsWith test keeps it from being added again when
            // the text already ends with it.
            if (VideoRotatorAndFlipper.Properties.Settings.Default.Price != string.Empty)
            {
                if (!buyApplicationToolStripMenuItem.Text.EndsWith(VideoRotatorAndFlipper.Properties.Settings.Default.Price))
                {
                    buyApplicationToolStripMenuItem.Text = buyApplicationToolStripMenuItem.Text + " " + VideoRotatorAndFlipper.Properties.Settings.Default.Price;
                }
            }

            // FFMPEG64Bit 0 picks the build from Module.IsWindows64Bit. The click handlers then
            // store 1 for 64-bit or 2 for 32-bit, so the automatic choice is kept at the next
            // settings save.
            if (VideoRotatorAndFlipper.Properties.Settings.Default.FFMPEG64Bit == 0)
            {
                if (Module.IsWindows64Bit)
                {
                    useFFMPEG64bitToolStripMenuItem_Click(null, null);
                }
                else
                {
                    useFFMPEG32bitToolStripMenuItem_Click(null, null);
                }
            }
            else if (VideoRotatorAndFlipper.Properties.Settings.Default.FFMPEG64Bit == 1)
            {
                useFFMPEG64bitToolStripMenuItem_Click(null, null);
            }
            else if (VideoRotatorAndFlipper.Properties.Settings.Default.FFMPEG64Bit == 2)
            {
                useFFMPEG32bitToolStripMenuItem_Click(null, null);
            }

            copyEXIFInformationFromSourceVideoToolStripMenuItem.Checked = VideoRotatorAndFlipper.Properties.Settings.Default.CopyEXIF;
            keepCreationDateFromSourceVideoToolStripMenuItem.Checked = VideoRotatorAndFlipper.Properties.Settings.Default.KeepCreationDate;
            keepLastModificationDateFromSourceVideoToolStripMenuItem.Checked = VideoRotatorAndFlipper.Properties.Settings.Default.KeepLastModDate;
            checkForNewVersionEachWeekToolStripMenuItem.Checked = VideoRotatorAndFlipper.Properties.Settings.Default.CheckWeek;
            showMessageOnSucessToolStripMenuItem.Checked = VideoRotatorAndFlipper.Properties.Settings.Default.ShowMessageOnSucess;
            showBatchResultWindowToolStripMenuItem.Checked = VideoRotatorAndFlipper.Properties.Settings.Default.ShowBatchResultWindow;

            // Saved ints are cast back to the enums; the button calls below show them.
            CurrentFlipMode = (FlipMode)VideoRotatorAndFlipper.Properties.Settings.Default.FlipMode;
            CurrentRotationMode = (RotationMode)VideoRotatorAndFlipper.Properties.Settings.Default.RotateMode;

            // Column set for every dt row; AddFile fills each of them.
            dt.Columns.Add("inputfile", typeof(string));
            dt.Columns.Add("outputfile", typeof(string));

            dt.Columns.Add("outputformat", typeof(OutputFormatResult));

            dt.Columns.Add("rotation", typeof(int));
            dt.Columns.Add("flip", typeof(int));

            dt.Columns.Add("fromtime", typeof(string));
            dt.Columns.Add("totime", typeof(string));

            dt.Columns.Add("fromtimemsecs", typeof(int));
            dt.Columns.Add("totimemsecs", typeof(int));

            dt.Columns.Add("info", typeof(FFMPEGInfo));
            dt.Columns.Add("durationmsecs", typeof(int));

            ToolStripButton tsb = null;

            if (CurrentRotationMode == RotationMode.RotNone)
            {
                tsb = btnRotNone;
            }
            else if (CurrentRotationMode == RotationMode.RotLeft90)
            {
                tsb = btnRotLeft90;
            }
            else if (CurrentRotationMode == RotationMode.RotRight90)
            {
                tsb = btnRotRight90;
            }
            else if (CurrentRotationMode == RotationMode.Rot180)
            {
                tsb = btnRot180;
            }

            ToolStripButton tsb2 = null;

            if (CurrentFlipMode == FlipMode.FlipNone)
            {
                tsb2 = btnFlipNone;
            }
            else if (CurrentFlipMode == FlipMode.FlipHorizontally)
            {
                tsb2 = btnFlipHorizontally;
            }
            else if (CurrentFlipMode == FlipMode.FlipVetically)
            {
                tsb2 = btnFlipVertically;
            }

            // With no file loaded these calls only record the modes and highlight the buttons.
            btnRotation_Click(tsb, null);
            btnFlip_Click(tsb2, null);

            preventSleepBecauseOfPowerSettingsToolStripMenuItem.Checked = VideoRotatorAndFlipper.Properties.Settings.Default.PreventSleep;

            // Sleep prevention is started only here, so toggling the menu item changes the setting
            // for the next start.
            if (VideoRotatorAndFlipper.Properties.Settings.Default.PreventSleep == true)
            {
                SleepPreventer.PreventSleep();
            }
        }

        /// <summary>
        /// When no file is loaded, draws the drop hint centered on the form using its outer Width
        /// and Height. On an 800 pixel wide form, a 400 pixel wide text starts at x = 200.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);

            if (Filepath == string.Empty)
            {
                Font font = new Font(FontFamily.GenericSansSerif, 18);
                SizeF size = e.Graphics.MeasureString(TranslateHelper.Translate("Drag and Drop one or more Videos Here !"), font);

                e.Graphics.DrawString(TranslateHelper.Translate("Drag and Drop one or more Videos Here !"), font, Brushes.Black, new PointF(this.Width / 2 - (int)(size.Width / 2), this.Height / 2 - size.Height / 2));

                font.Dispose();
            }
        }

        /// <summary>
        /// bwConvert's handlers are attached once here. Progress reporting must be on for the
        /// ReportProgress call in the stderr handler, and cancellation must be on for the
        /// CancelAsync call in tsbStopJoin_Click.
        /// </summary>
        private void frmMain_Load(System.Object sender, System.EventArgs e)
        {
            bwConvert.DoWork += bwConvert_DoWork;
            bwConvert.RunWorkerCompleted += bwConvert_RunWorkerCompleted;
            bwConvert.ProgressChanged += bwConvert_ProgressChanged;
            bwConvert.WorkerReportsProgress = true;
            bwConvert.WorkerSupportsCancellation = true;

            SetupOnLoad();

            if (VideoRotatorAndFlipper.Properties.Settings.Default.CheckWeek)
            {
                UpdateHelper.InitializeCheckVersionWeek();
            }

            // A path given as the first command-line argument is loaded if the file exists.
            if (Module.args.Length != 0)
            {
                if (File.Exists(Module.args[0]))
                {
                    AddFile(Module.args[0]);
                }
            }

            // Lays out the two halves for the restored window size.
            ResizeControls();
        }

        /// <summary>
        /// Copies the menu and mode choices into settings; SavePositionSize then writes all
        /// settings to disk.
        /// </summary>
        private void frmMain_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            VideoRotatorAndFlipper.Properties.Settings.Default.CheckWeek = checkForNewVersionEachWeekToolStripMenuItem.Checked;
            VideoRotatorAndFlipper.Properties.Settings.Default.ShowMessageOnSucess = showMessageOnSucessToolStripMenuItem.Checked;
            VideoRotatorAndFlipper.Properties.Settings.Default.ShowBatchResultWindow = showBatchResultWindowToolStripMenuItem.Checked;

            VideoRotatorAndFlipper.Properties.Settings.Default.FlipMode = (int)CurrentFlipMode;
            VideoRotatorAndFlipper.Properties.Settings.Default.RotateMode = (int)CurrentRotationMode;

            VideoRotatorAndFlipper.Properties.Settings.Default.PreventSleep = preventSleepBecauseOfPowerSettingsToolStripMenuItem.Checked;

            SavePositionSize();
        }

        private void tsiFacebook_Click(System.Object sender, System.EventArgs e)
        {
            ShareHelper.ShareFacebook();
        }

        private void tsiTwitter_Click(System.Object sender, System.EventArgs e)
        {
            ShareHelper.ShareTwitter();
        }

        private void tsiGooglePlus_Click(System.Object sender, System.EventArgs e)
        {
            ShareHelper.ShareGooglePlus();
        }

        private void tsiLinkedIn_Click(System.Object sender, System.EventArgs e)
        {
            ShareHelper.ShareLinkedIn();
        }

        private void tsiEmail_Click(System.Object sender, System.EventArgs e)
        {
            ShareHelper.ShareEmail();
        }

        /// <summary>
        /// Shared click handler of the four rotation buttons. It is also called directly with a
        /// button to apply a mode again, in which case sender must be one of those buttons. It
        /// highlights the button and records the mode. With a file loaded it also redraws the
        /// converted preview, rebuilds the player filters and stores both modes in the current row.
        /// </summary>
        private void btnRotation_Click(System.Object sender, System.EventArgs e)
        {
            // The warning appears at most once per run, on the first call whichever caller makes
            // it, and no longer appears after the user ticks the do-not-show-again box.
            if (VideoRotatorAndFlipper.Properties.Settings.Default.MsgPressRotateButton && ShowMsgPressRotateButton)
            {
                frmMsgCheckBox frmMsgCheckBox = new frmMsgCheckBox(frmMsgCheckBox.MsgModeEnum.RotateMsg, TranslateHelper.Translate("Warning : To complete the Video Rotation or Flip you have to press also on the 'ROTATE' button of the Toolbar !"));

                frmMsgCheckBox.ShowDialog();

                VideoRotatorAndFlipper.Properties.Settings.Default.MsgPressRotateButton = !frmMsgCheckBox.chkDoNotShowAgain.Checked;
                VideoRotatorAndFlipper.Properties.Settings.Default.Save();
            }

            ShowMsgPressRotateButton = false;

            ToolStripButton tsb = (ToolStripButton)sender;

            btnRot180.BackColor = Color.Transparent;
            btnRotLeft90.BackColor = Color.Transparent;
            btnRotRight90.BackColor = Color.Transparent;
            btnRotNone.BackColor = Color.Transparent;

            tsb.BackColor = Color.FromArgb(192, 192, 255);

            // With no file there is no thumbnail, so only the mode is recorded; AddFile applies it
            // to the next file loaded.
            if (Filepath == string.Empty)
            {
                if (tsb == btnRot180)
                {
                    CurrentRotationMode = RotationMode.Rot180;
                }

                else if (tsb == btnRotLeft90)
                {
                    CurrentRotationMode = RotationMode.RotLeft90;
                }

                else if (tsb == btnRotRight90)
                {
                    CurrentRotationMode = RotationMode.RotRight90;
                }
                else if (tsb == btnRotNone)
                {
                    CurrentRotationMode = RotationMode.RotNone;
                }
            }
            else
            {
                // RotateFlip changes the image in place, so a clone is transformed and
                // VideoThumbnailImage stays untouched.
                Image img = (Image)VideoThumbnailImage.Clone();

                if (tsb == btnRot180)
                {
                    CurrentRotationMode = RotationMode.Rot180;
                    img.RotateFlip(RotateFlipType.Rotate180FlipNone);
                }
                else if (tsb == btnRotLeft90)
                {
                    CurrentRotationMode = RotationMode.RotLeft90;
                    // Rotate270 turns the image 90 degrees counter-clockwise, matching left;
                    // Rotate90 below turns it clockwise.
                    img.RotateFlip(RotateFlipType.Rotate270FlipNone);
                }
                else if (tsb == btnRotRight90)
                {
                    CurrentRotationMode = RotationMode.RotRight90;
                    img.RotateFlip(RotateFlipType.Rotate90FlipNone);
                }
                else if (tsb == btnRotNone)
                {
                    CurrentRotationMode = RotationMode.RotNone;
                }

                // The flip is applied after the rotation, in the same order as the ffmpeg filter
                // chain. Rotate180FlipX gives the same result as a vertical flip.
                if (CurrentFlipMode == FlipMode.FlipHorizontally)
                {
                    img.RotateFlip(RotateFlipType.RotateNoneFlipX);
                }
                else if (CurrentFlipMode == FlipMode.FlipVetically)
                {
                    img.RotateFlip(RotateFlipType.Rotate180FlipX);
                }

                picConverted.Image = img;

                UpdateConvertedPlayer();

                // With no rows there is nothing to update; otherwise the modes go into the shown
                // row.
                if (dt.Rows.Count > 0)
                {
                    dt.Rows[CurrentVideoRowIndex]["rotation"] = (int)CurrentRotationMode;
                    dt.Rows[CurrentVideoRowIndex]["flip"] = (int)CurrentFlipMode;
                }
            }
        }

        /// <summary>
        /// Builds matching filter arguments for the converted preview player and for
        /// FFMpegConverter from the current modes. If the converted player is active, it is
        /// restarted so the new filters take effect. Both strings are always empty or non-empty
        /// together, so testing the player string decides the separator for both.
        /// </summary>
        private void UpdateConvertedPlayer()
        {
            MPlayerHelperConv.ExtraArgs = "";
            FFMpegConverter.ExtraArgs = "";

            // Rotation comes first. 180 degrees is both flips; ffmpeg's transpose=1 turns
            // clockwise and transpose=2 counter-clockwise, and MPlayer's rotate=1 and rotate=2 do
            // the same.
            if (CurrentRotationMode == RotationMode.Rot180)
            {
                MPlayerHelperConv.ExtraArgs += "-vf flip,mirror";
                FFMpegConverter.ExtraArgs += "-vf vflip,hflip";
            }
            else if (CurrentRotationMode == RotationMode.RotLeft90)
            {
                MPlayerHelperConv.ExtraArgs = "-vf rotate=2";
                FFMpegConverter.ExtraArgs += "-vf transpose=2";
            }
            else if (CurrentRotationMode == RotationMode.RotRight90)
            {
                MPlayerHelperConv.ExtraArgs = "-vf rotate=1";
                FFMpegConverter.ExtraArgs += "-vf transpose=1";
            }

            // A flip starts a chain or is appended to the existing one after a comma: RotRight90
            // with a horizontal flip gives MPlayer "-vf rotate=1,mirror" and ffmpeg "-vf
            // transpose=1,hflip".
            if (CurrentFlipMode == FlipMode.FlipHorizontally)
            {
                if (MPlayerHelperConv.ExtraArgs == string.Empty)
                {
                    MPlayerHelperConv.ExtraArgs += "-vf ";
                    FFMpegConverter.ExtraArgs += "-vf ";
                }
                else
                {
                    MPlayerHelperConv.ExtraArgs += ",";
                    FFMpegConverter.ExtraArgs += ",";
                }

                MPlayerHelperConv.ExtraArgs += "mirror";
                FFMpegConverter.ExtraArgs += "hflip";
            }
            else if (CurrentFlipMode == FlipMode.FlipVetically)
            {
                if (MPlayerHelperConv.ExtraArgs == string.Empty)
                {
                    MPlayerHelperConv.ExtraArgs += "-vf ";
                    FFMpegConverter.ExtraArgs += "-vf ";
                }
                else
                {
                    MPlayerHelperConv.ExtraArgs += ",";
                    FFMpegConverter.ExtraArgs += ",";
                }

                MPlayerHelperConv.ExtraArgs += "flip";
                FFMpegConverter.ExtraArgs += "vflip";
            }

            // A running or paused player is stopped and started again only if it was playing;
            // SeekPosition is then called with the slider value read before the stop.
            if (MPlayerHelperConv.PlayerState == MPlayerHelper.PlayerStateEnum.Playing || MPlayerHelperConv.PlayerState == MPlayerHelper.PlayerStateEnum.Paused)
            {
                int prevTime = msPositionC.Value;

                bool playerWasPlaying = false;

                if (MPlayerHelperConv.PlayerState == MPlayerHelper.PlayerStateEnum.Playing)
                {
                    playerWasPlaying = true;
                }

                MPlayerHelperConv.btnStop_Click(null, null);

                if (playerWasPlaying)
                {
                    MPlayerHelperConv.btnPlay_Click(null, null);
                }

                MPlayerHelperConv.SeekPosition(prevTime);
            }
        }

        /// <summary>
        /// Shared handler of the three flip buttons, also called directly with a button. It records
        /// the mode in every case and shows no warning. With a file loaded it redraws the preview,
        /// rebuilds the filters and stores the modes in the current row.
        /// </summary>
        private void btnFlip_Click(System.Object sender, System.EventArgs e)
        {
            ToolStripButton tsb = (ToolStripButton)sender;

            btnFlipHorizontally.BackColor = Color.Transparent;
            btnFlipVertically.BackColor = Color.Transparent;

            btnFlipNone.BackColor = Color.Transparent;

            tsb.BackColor = Color.FromArgb(192, 192, 255);

            if (tsb == btnFlipHorizontally)
            {
                CurrentFlipMode = FlipMode.FlipHorizontally;
            }

            else if (tsb == btnFlipVertically)
            {
                CurrentFlipMode = FlipMode.FlipVetically;
            }
            else if (tsb == btnFlipNone)
            {
                CurrentFlipMode = FlipMode.FlipNone;
            }

            if (Filepath != string.Empty)
            {
                // Same order as in btnRotation_Click: rotate, then flip, on a clone of the
                // unrotated thumbnail.
                Image img = (Image)VideoThumbnailImage.Clone();

                if (CurrentRotationMode == RotationMode.Rot180)
                {
                    img.RotateFlip(RotateFlipType.Rotate180FlipNone);
                }
                else if (CurrentRotationMode == RotationMode.RotLeft90)
                {
                    img.RotateFlip(RotateFlipType.Rotate270FlipNone);
                }
                else if (CurrentRotationMode == RotationMode.RotRight90)
                {
                    img.RotateFlip(RotateFlipType.Rotate90FlipNone);
                }
                else if (CurrentRotationMode == RotationMode.RotNone)
                {
                }

                if (CurrentFlipMode == FlipMode.FlipHorizontally)
                {
                    img.RotateFlip(RotateFlipType.RotateNoneFlipX);
                }
                else if (CurrentFlipMode == FlipMode.FlipVetically)
                {
                    img.RotateFlip(RotateFlipType.Rotate180FlipX);
                }

                picConverted.Image = img;

                UpdateConvertedPlayer();

                if (dt.Rows.Count > 0)
                {
                    dt.Rows[CurrentVideoRowIndex]["rotation"] = (int)CurrentRotationMode;
                    dt.Rows[CurrentVideoRowIndex]["flip"] = (int)CurrentFlipMode;
                }
            }
        }

        /// <summary>
        /// Tag holds the button state as text. "stop" means idle, so a click plays and switches to
        /// the stop image; "play" means a click stops. ShowVideo, AddFile and Clear reset it to
        /// "stop".
        /// </summary>
        private void tsbPlayOriginal_Click(System.Object sender, System.EventArgs e)
        {
            if (tsbPlayOriginal.Tag.ToString() == "stop")
            {
                tsbPlayOriginal.Tag = "play";
                MPlayerHelperOrig.btnPlay_Click(null, null);
                tsbPlayOriginal.Image = VideoRotatorAndFlipper.Properties.Resources.media_stop;
                tsbPlayOriginal.Text = TranslateHelper.Translate("Stop Original");
            }
            else
            {
                tsbPlayOriginal.Tag = "stop";
                tsbPlayOriginal.Image = VideoRotatorAndFlipper.Properties.Resources.media_play;
                MPlayerHelperOrig.btnStop_Click(null, null);
                tsbPlayOriginal.Text = TranslateHelper.Translate("Play Original");
            }
        }

        /// <summary>
        /// Same toggle, for the converted player.
        /// </summary>
        private void tsbPlayConverted_Click(System.Object sender, System.EventArgs e)
        {
            if (tsbPlayConverted.Tag.ToString() == "stop")
            {
                tsbPlayConverted.Tag = "play";
                MPlayerHelperConv.btnPlay_Click(null, null);
                tsbPlayConverted.Image = VideoRotatorAndFlipper.Properties.Resources.media_stop;
                tsbPlayConverted.Text = TranslateHelper.Translate("Stop Converted");
            }
            else
            {
                tsbPlayConverted.Tag = "stop";
                tsbPlayConverted.Image = VideoRotatorAndFlipper.Properties.Resources.media_play_green;
                MPlayerHelperConv.btnStop_Click(null, null);
                tsbPlayConverted.Text = TranslateHelper.Translate("Play Converted");
            }
        }

        /// <summary>
        /// Opens the time dialog with the current trim and the probed full length of the current
        /// row. On OK it stores the trim in the fields and the row and narrows the original slider
        /// to it: a trim of 10000 to 25000 ms gives a duration of 15000 and a slider from 10 to 25.
        /// </summary>
        private void tsbTime_Click(System.Object sender, System.EventArgs e)
        {
            // Needs a current row: dt.Rows[CurrentVideoRowIndex] must exist.
            frmVideoTime frmVideoTime = new frmVideoTime(Filepath, StartTime, EndTime, ((FFMPEGInfo)dt.Rows[CurrentVideoRowIndex]["info"]).DurationMsecs);

            if (frmVideoTime.ShowDialog() == DialogResult.OK)
            {
                TimeWasSet = true;
                StartTime = frmVideoTime.tbStartTime.Value;
                EndTime = frmVideoTime.tbEndTime.Value;
                Duration = frmVideoTime.tbEndTime.Value - frmVideoTime.tbStartTime.Value;

                if (dt.Rows.Count > 0)
                {
                    dt.Rows[CurrentVideoRowIndex]["fromtimemsecs"] = StartTime;
                    dt.Rows[CurrentVideoRowIndex]["totimemsecs"] = EndTime;
                    dt.Rows[CurrentVideoRowIndex]["durationmsecs"] = Duration;
                }

                tlblTime.Text = TranslateHelper.Translate("Start Time") + " : " + TimeUpDownControl.MsecsToString(StartTime) + " - " + TranslateHelper.Translate("End Time") + " : " + TimeUpDownControl.MsecsToString(EndTime) + " - " + TranslateHelper.Translate("Duration") + " : " + TimeUpDownControl.MsecsToString(EndTime - StartTime);

                msPosition.Value = (StartTime / 1000);
                msPosition.Maximum = EndTime / 1000;
                msPosition.Minimum = StartTime / 1000;

                // The converted player is given the end time as its duration text.
                MPlayerHelperConv.DurationStr = TimeUpDownControl.MsecsToString(EndTime);
            }
        }

        /// <summary>
        /// Adds each dropped file through AddFile under a wait cursor; the finally restores the
        /// default cursor even if AddFile throws.
        /// </summary>
        private void frmMain_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (e.Data.GetDataPresent(System.Windows.Forms.DataFormats.FileDrop, false))
            {
                string[] fileNames = (string[])e.Data.GetData(DataFormats.FileDrop);

                int oldCount = dt.Rows.Count;

                for (int i = 0; i < fileNames.Length; i++)
                {
                    try
                    {
                        this.Cursor = Cursors.WaitCursor;

                        AddFile(fileNames[i]);
                    }
                    finally
                    {
                        this.Cursor = null;
                    }
                }

                // With several files the first new one is shown; a single file is already on
                // screen from AddFile.
                if (fileNames.Length > 1)
                {
                    ShowVideo(oldCount);
                }
            }
        }
        /// <summary>
        /// Only file drops are accepted; anything else gets the no-drop effect.
        /// </summary>
        private void frmMain_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {

            if (e.Data.GetDataPresent(DataFormats.FileDrop, false) == true)
            {
                IsDragging = true;
                e.Effect = DragDropEffects.All;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }
        /// <summary>
        /// Copy is offered whenever the drag source allows it.
        /// </summary>
        private void frmMain_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
        {
            IsDragging = true;

            if ((e.AllowedEffect & (DragDropEffects.Copy)) == DragDropEffects.Copy)
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        /// <summary>
        /// Creates the two player wrappers, each bound to its own panel's buttons, sliders, time
        /// label, timer and picture box, and routes those controls' events to it. Each call adds
        /// another set of handlers to the same controls, so it is meant to run once; SetupOnLoad
        /// calls it.
        /// </summary>
        public void SetupMplayers()
        {
            MPlayerHelperOrig = new MPlayerHelper(btnPlay, btnFastForward, btnRewind, btnStop, btnMute, msPosition, msVolume, lblTime, timPlayerPosition, picOriginal);
            this.btnPlay.Click += MPlayerHelperOrig.btnPlay_Click;
            this.btnRewind.Click += MPlayerHelperOrig.btnRewind_Click;
            this.btnMute.Click += MPlayerHelperOrig.btnMute_Click;
            this.btnStop.Click += MPlayerHelperOrig.btnStop_Click;
            this.btnFastForward.Click += MPlayerHelperOrig.btnFastForward_Click;
            this.msVolume.ValueChanged += MPlayerHelperOrig.msVolume_ValueChanged;
            this.msPosition.ValueChanged += MPlayerHelperOrig.msPosition_ValueChanged;
            this.msPosition.MouseUp += MPlayerHelperOrig.msPosition_MouseUp;
            this.msPosition.MouseDown += MPlayerHelperOrig.msPosition_MouseDown;
            this.timPlayerPosition.Tick += MPlayerHelperOrig.timPlayerPosition_Tick;

            MPlayerHelperConv = new MPlayerHelper(btnPlayC, btnFastForwardC, btnRewindC, btnStopC, btnMuteC, msPositionC, msVolumeC, lblTimeC, timPlayerPositionC, picConverted);
            this.btnPlayC.Click += MPlayerHelperConv.btnPlay_Click;
            this.btnRewindC.Click += MPlayerHelperConv.btnRewind_Click;
            this.btnMuteC.Click += MPlayerHelperConv.btnMute_Click;
            this.btnStopC.Click += MPlayerHelperConv.btnStop_Click;
            this.btnFastForwardC.Click += MPlayerHelperConv.btnFastForward_Click;
            this.msVolumeC.ValueChanged += MPlayerHelperConv.msVolume_ValueChanged;
            this.msPositionC.ValueChanged += MPlayerHelperConv.msPosition_ValueChanged;
            this.msPositionC.MouseUp += MPlayerHelperConv.msPosition_MouseUp;
            this.msPositionC.MouseDown += MPlayerHelperConv.msPosition_MouseDown;
            this.timPlayerPositionC.Tick += MPlayerHelperConv.timPlayerPosition_Tick;
        }

        /// <summary>
        /// Kills both player processes and any ffmpeg process, ignoring failures, then ends the
        /// process with exit code 0.
        /// </summary>
        private void frmMain_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            try
            {
                if (MPlayerHelperOrig != null)
                    MPlayerHelperOrig.psMPlayer.Kill();
            }
            catch
            {
            }

            try
            {
                if (MPlayerHelperConv != null)
                    MPlayerHelperConv.psMPlayer.Kill();
            }
            catch
            {
            }

            try
            {
                if (this.FFMpegConverter.psFFMpeg != null)
                    this.FFMpegConverter.psFFMpeg.Kill();
            }
            catch
            {
            }

            Environment.Exit(0);
        }

        /// <summary>
        /// Runs the resize layout once, with no event arguments.
        /// </summary>
        private void ResizeControls()
        {
            frmMain_Resize(null, null);
        }

        /// <summary>
        /// Splits the form into two equal halves: with a Width of 1000, each picture and panel is
        /// 485 wide and the right side starts at 490. The control panels sit 8 pixels above
        /// lblOriginal, the pictures fill from their top down to the panels, and the position
        /// sliders keep their left margin on both sides.
        /// </summary>
        private void frmMain_Resize(object sender, System.EventArgs e)
        {
            picOriginal.Width = (this.Width / 2) - 15;

            picConverted.Width = (this.Width / 2) - 15;

            picOriginal.Left = 0;

            plOriginal.Left = 0;

            picConverted.Left = picOriginal.Width + 5;
            plConverted.Left = picOriginal.Width + 5; 

            plOriginal.Width = (this.Width / 2) - 15;
            plConverted.Width = (this.Width / 2) - 15;

            plOriginal.Top = lblOriginal.Top - plOriginal.Height - 8;
            plConverted.Top = lblOriginal.Top - plOriginal.Height - 8;

            picOriginal.Height = plOriginal.Top - picOriginal.Top;
            picConverted.Height = plOriginal.Top - picOriginal.Top;

            msPosition.Width = plOriginal.Width - (msPosition.Left * 2);
            msPositionC.Width = plOriginal.Width - (msPosition.Left * 2);
        }

        /// <summary>
        /// Runs on the UI thread. UserState carries the milliseconds converted so far, and values
        /// outside the bar's range are ignored rather than clamped. With a bar maximum of 60000, a
        /// value of 30000 shows 50%. The total bar adds PreviousTotalProgress, so 10000 + 30000 out
        /// of 60000 shows 66% because the cast truncates.
        /// </summary>
        private void bwConvert_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            int progressValue = (int)e.UserState;

            if (frmProgress.Instance != null && frmProgress.Instance.Visible)
            {
                if (progressValue >= 0 && progressValue <= frmProgress.Instance.progressBar1.Maximum)
                {
                    frmProgress.Instance.progressBar1.Value = progressValue;

                    decimal val1 = frmProgress.Instance.progressBar1.Value;
                    decimal val2 = frmProgress.Instance.progressBar1.Maximum;

                    decimal val3 = (val1 / val2) * 100;

                    int percent = (int)val3;

                    frmProgress.Instance.progressBar1.lblText = percent.ToString() + "%";

                    int newTotalProgress = frmProgress.Instance.PreviousTotalProgress + progressValue;

                    if (newTotalProgress >= 0 && newTotalProgress <= frmProgress.Instance.pbarTotal.Maximum)
                    {
                        frmProgress.Instance.pbarTotal.Value = newTotalProgress;

                        decimal val21 = frmProgress.Instance.pbarTotal.Value;
                        decimal val22 = frmProgress.Instance.pbarTotal.Maximum;

                        decimal val23 = (val21 / val22) * 100;

                        int percent2 = (int)val23;

                        frmProgress.Instance.pbarTotal.lblText = percent2.ToString() + "%";
                    }
                }
            }
        }
        /// <summary>
        /// Runs when a run's worker ends. A run that printed no time= line is treated as failed,
        /// and its last stderr line is added to errstr.
        /// </summary>
        private void bwConvert_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (!time_str_found)
            {
                errstr += last_line;
            }
        }

        /// <summary>
        /// Runs one ffmpeg process on the worker thread. It resets the per-run output, takes the
        /// progress base, starts the process with both streams read asynchronously and blocks until
        /// it exits. The process is then disposed and psFFMpeg set to null, so CreateFFMpegProcess
        /// must run before the next run. The cancellation flag is not read here; a stop ends the
        /// run by killing the process.
        /// </summary>
        private void bwConvert_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            LastFFMpegOutput = "";

            beforeCompletedTenths = CompletedTenths;
            time_str_found = false;
            last_line = "";

            Console.WriteLine("ARGS=" + psFFMpeg.StartInfo.Arguments);

            psFFMpeg.Start();
            // Both streams are redirected, so both are read to keep ffmpeg from blocking on a full
            // pipe.
            psFFMpeg.BeginErrorReadLine();
            psFFMpeg.BeginOutputReadLine();
            psFFMpeg.WaitForExit();
            psFFMpeg.Close();
            psFFMpeg.Dispose();
            psFFMpeg = null;
        }

        /// <summary>
        /// Stops the conversion. It sets the stopped flag that the conversion code checks, kills
        /// ffmpeg (a null or exited process is absorbed by the catch), closes the progress window
        /// and tells the user.
        /// </summary>
        public void tsbStopJoin_Click(System.Object sender, System.EventArgs e)
        {
            ConversionStopped = true;

            ConversionStarted = false;

            ConversionPaused = false;

            try
            {
                psFFMpeg.Kill();
            }
            catch
            {
            }

            bwConvert.CancelAsync();

            if (frmProgress.Instance != null && frmProgress.Instance.Visible)
            {
                frmProgress.Instance.Close();
            }

            if (ConversionStopped)
            {
                Module.ShowMessage("Rotation process stopped !");
            }
        }

        /// <summary>
        /// Entry point of the Convert action. With more than one row it collects one JoinArgs per
        /// row and runs them as a batch. With one row or none, the same call acts by state: it
        /// suspends a running ffmpeg, resumes a paused one, or starts a new conversion of the shown
        /// file from the form fields.
        /// </summary>
        public void tsbConvert_Click(System.Object sender, System.EventArgs e)
        {
            // Menu states are copied to settings first, because the end of a conversion reads them
            // from settings.
            Properties.Settings.Default.ShowMessageOnSucess = showMessageOnSucessToolStripMenuItem.Checked;
            Properties.Settings.Default.ShowBatchResultWindow = showBatchResultWindowToolStripMenuItem.Checked;

            // Batch branch: every row is converted with the one output format chosen in this
            // dialog.
            if (dt.Rows.Count > 1)
            {
                int totalDuration = 0;

                List<JoinArgs> lstJoinArgs = new List<JoinArgs>();

                OutputFormatResult outputFormatR = null;

                frmOutputFormat frmOutputFormat = new frmOutputFormat(true);

                if (frmOutputFormat.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                {
                    return;
                }
                else
                {
                    outputFormatR = frmOutputFormat.OutputFormatResult;
                }

                // For each row, the stored trim and modes are turned into arguments, and the
                // durations are summed to size the total bar.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    int fduration = (int)dt.Rows[i]["durationmsecs"];
                    int fmsecs = (int)dt.Rows[i]["fromtimemsecs"];
                    int tmsecs = (int)dt.Rows[i]["totimemsecs"];
                    string fromstr = TimeUpDownControl.MsecsToString(fmsecs);
                    string tostr = TimeUpDownControl.MsecsToString(tmsecs);
                    FFMPEGInfo info = ((FFMPEGInfo)dt.Rows[i]["info"]);

                    frmMain.RotationMode rotation = (frmMain.RotationMode)dt.Rows[i]["rotation"];
                    frmMain.FlipMode flip = (frmMain.FlipMode)dt.Rows[i]["flip"];

                    // A row is treated as trimmed unless it spans 0 to the full probed length.
                    bool timeset = (fmsecs != 0 || tmsecs != info.DurationMsecs);

                    string inputfile = dt.Rows[i]["inputfile"].ToString();

                    JoinArgsHelper jhelper = new JoinArgsHelper();
                    JoinArgs jrgs = jhelper.GetJoinArgs(inputfile, outputFormatR, rotation, flip, timeset, fromstr, tostr);

                    totalDuration += jrgs.DurationMsecs;

                    lstJoinArgs.Add(jrgs);
                }

                Instance.ExecuteBatchJoins(lstJoinArgs, totalDuration);
            }
            else
            {
                string extension = ".mp4";
                string ffmpegparameters = " ";

                JoinArgs jargs = null;

                // ConversionStarted is true from the start of a conversion until its finally, so
                // this branch is reached by a call made while a run is in progress.
                if (ConversionStarted)
                {
                    if (!psFFMpeg.HasExited)
                    {
                        // The ffmpeg process is suspended, the elapsed-time timers stop, and the
                        // progress window's button turns into Resume.
                        SuspendResumeThread.SuspendProcess(psFFMpeg.Id);
                        ConversionPaused = true;
                        ConversionStarted = false;
                        timJoinVideos.Enabled = false;

                        if (frmProgress.Instance != null)
                        {
                            frmProgress.Instance.btnPause.Image = VideoRotatorAndFlipper.Properties.Resources.flash1;
                            frmProgress.Instance.btnPause.Text = TranslateHelper.Translate("Resume");
                            frmProgress.Instance.timTime.Enabled = false;
                        }
                    }
                }
                else if (ConversionPaused)
                {
                    // Resume reverses each step of the pause and resumes the same process.
                    ConversionStarted = true;
                    ConversionPaused = false;
                    timJoinVideos.Enabled = true;

                    SuspendResumeThread.ResumeProcess(psFFMpeg.Id);

                    if (frmProgress.Instance != null)
                    {
                        frmProgress.Instance.btnPause.Image = VideoRotatorAndFlipper.Properties.Resources.media_pause;
                        frmProgress.Instance.btnPause.Text = TranslateHelper.Translate("Pause");
                        frmProgress.Instance.timTime.Enabled = true;
                    }
                }
                else
                {
                    #region "Start conversion"

                    try
                    {
                        // State is set before the checks below. A return from any of them still
                        // runs the finally, which clears ConversionStarted and re-enables the
                        // form; with jargs still null, no result message is shown.
                        ConversionStopped = false;
                        ConversionStarted = true;
                        errstr = "";
                        CompletedTenths = 0;

                        if (Instance.Filepath == string.Empty)
                        {
                            Module.ShowMessage("Please open a Media File first !");
                            return;
                        }

                        if (Instance.TimeWasSet)
                        {
                            // A trim must end after it starts, so a range of 30000 to 20000 is
                            // refused.
                            if (!(Instance.EndTime > Instance.StartTime))
                            {
                                Module.ShowMessage("The selected Start Time exceeds End Time !");
                                return;
                            }
                        }

                        frmOutputFormat frmOutputFormat = new frmOutputFormat();

                        if (frmOutputFormat.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                        {
                            return;
                        }

                        extension = frmOutputFormat.Extension;
                        // The additional parameters from settings are appended after the dialog's
                        // parameters.
                        ffmpegparameters = frmOutputFormat.FFMpegParameters + " " + VideoRotatorAndFlipper.Properties.Settings.Default.OFAdditionalParameters;

                        JoinArgsHelper jhelper = new JoinArgsHelper();

                        string fromstr = "";

                        // -1 means no time was set, so an empty string is passed for that end.
                        if (StartTime != -1)
                        {
                            fromstr = TimeUpDownControl.MsecsToString(StartTime);
                        }

                        string tostr = "";

                        if (EndTime != -1)
                        {
                            tostr = TimeUpDownControl.MsecsToString(EndTime);
                        }

                        // GetJoinArgs receives every output setting plus the current modes and
                        // trim. It returns the ffmpeg arguments, the output path and any normalize
                        // and no-filter steps.
                        jargs = jhelper.GetJoinArgs(Filepath, extension, ffmpegparameters, Properties.Settings.Default.OF1stPassParameters, Properties.Settings.Default.OF2ndPassParameters, Properties.Settings.Default.OFVideoBitrate,
                                                                                  Properties.Settings.Default.OFFrameRate, Properties.Settings.Default.OFVideoSize, Properties.Settings.Default.OFAspectRatio,
                                                                                  Properties.Settings.Default.OFTwoPass, Properties.Settings.Default.OFDeinterlace, Properties.Settings.Default.OFAudioBitrate, Properties.Settings.Default.OFSampleRate,
                                                                                  Properties.Settings.Default.OFAudioChannels, Properties.Settings.Default.OFVolume, Properties.Settings.Default.OFAudioNormalize, Properties.Settings.Default.OFMute, Properties.Settings.Default.OFKeepMetadata,
                                                                                  Instance.CurrentRotationMode, Instance.CurrentFlipMode, Instance.TimeWasSet, fromstr, tostr);

                        // A join file of "-1" is how GetJoinArgs marks an output it skipped
                        // because of its file name.
                        if (jargs.JoinFile == "-1")
                        {
                            Module.ShowMessage("Operation Skipped because of Output Filename.");
                            return;
                        }

                        if (!Directory.Exists(Path.GetDirectoryName(jargs.JoinFile)))
                        {
                            try
                            {
                                Directory.CreateDirectory(Path.GetDirectoryName(jargs.JoinFile));
                            }
                            catch
                            {
                                Module.ShowMessage("Error. Could not create Output Join File Directory !");
                                return;
                            }
                        }

                        Console.WriteLine("=====================");
                        Console.WriteLine(jargs.Args);

                        // An existing output is deleted so that ffmpeg writes a new file.
                        FirstOutputFile = jargs.JoinFile;

                        if (File.Exists(FirstOutputFile))
                        {
                            File.Delete(FirstOutputFile);
                        }

                        timJoinVideos.Enabled = true;

                        // The main form is disabled while the progress window is shown as its
                        // owned window.
                        EnableDisableForm(false);

                        frmProgress frmProgress = new frmProgress();
                        frmProgress.Show(this);
                        frmProgress.timTime.Enabled = true;

                        // The bar counts milliseconds, matching the progress values built from
                        // ffmpeg's time= lines.
                        frmProgress.progressBar1.Maximum = jargs.DurationMsecs;
                        frmProgress.progressBar1.Value = 0;

                        frmProgress.lblOutputFile.Text = Path.GetFileName(jargs.JoinFile);

                        if (ConversionStopped) return;

                        // Two-pass mode: the first pass writes to NUL, the Windows null device,
                        // and the second writes the output. Each run is started on bwConvert and
                        // waited for by pumping messages, so the progress window and Stop stay
                        // responsive.
                        if (Properties.Settings.Default.OFTwoPass)
                        {
                            CreateFFMpegProcess();
                            psFFMpeg.StartInfo.Arguments = jargs.Args + " -pass 1 " + Properties.Settings.Default.OF1stPassParameters + " NUL ";

                            bwConvert.RunWorkerAsync();

                            while (bwConvert.IsBusy)
                            {
                                Application.DoEvents();
                            }

                            // Checked between runs: a stop kills the current run, and returning
                            // here keeps the next run from starting.
                            if (ConversionStopped) return;

                            CreateFFMpegProcess();
                            psFFMpeg.StartInfo.Arguments = jargs.Args + " -pass 2 " + Properties.Settings.Default.OF2ndPassParameters + " \"" + jargs.JoinFile + "\"";

                            bwConvert.RunWorkerAsync();

                            while (bwConvert.IsBusy)
                            {
                                Application.DoEvents();
                            }
                        }
                        else
                        {
                            if (ConversionStopped) return;
                            CreateFFMpegProcess();
                            psFFMpeg.StartInfo.Arguments = jargs.Args + " \"" + jargs.JoinFile + "\"";

                            bwConvert.RunWorkerAsync();

                            while (bwConvert.IsBusy)
                            {
                                Application.DoEvents();
                            }
                        }

                        if (ConversionStopped) return;

                        // Audio normalize: the output is moved aside and a first run analyzes it,
                        // then GetNormalizeArgs builds the second run from that run's stderr. If
                        // it returns nothing, the file is moved back and NormalizeFile cleared so
                        // that the cleanup in finally skips it.
                        if (jargs.NormalizeArgs1 != string.Empty)
                        {
                            File.Move(jargs.JoinFile, jargs.NormalizeFile);

                            CreateFFMpegProcess();
                            psFFMpeg.StartInfo.Arguments = jargs.NormalizeArgs1;

                            bwConvert.RunWorkerAsync();

                            while (bwConvert.IsBusy)
                            {
                                Application.DoEvents();
                            }

                            jargs.NormalizeArgs2 = JoinArgsHelper.GetNormalizeArgs(jargs.NormalizeArgs2, LastFFMpegOutput);

                            if (jargs.NormalizeArgs2 != string.Empty)
                            {
                                if (ConversionStopped) return;

                                CreateFFMpegProcess();
                                psFFMpeg.StartInfo.Arguments = jargs.NormalizeArgs2 + " \"" + jargs.JoinFile + "\"";

                                bwConvert.RunWorkerAsync();

                                while (bwConvert.IsBusy)
                                {
                                    Application.DoEvents();
                                }
                            }
                            else
                            {
                                if (ConversionStopped) return;

                                File.Move(jargs.NormalizeFile, jargs.JoinFile);
                                jargs.NormalizeFile = "";
                            }
                        }

                        // No-filter step: the output is moved to JoinFileWithNoFilter and a
                        // further run writes the join file again from it; the moved file is
                        // deleted in finally.
                        if (jargs.JoinFileWithNoFilter != string.Empty)
                        {
                            if (ConversionStopped) return;

                            File.Move(jargs.JoinFile, jargs.JoinFileWithNoFilter);

                            CreateFFMpegProcess();
                            psFFMpeg.StartInfo.Arguments = jargs.JoinArgsWithNoFilter + " \"" + jargs.JoinFile + "\"";

                            bwConvert.RunWorkerAsync();

                            while (bwConvert.IsBusy)
                            {
                                Application.DoEvents();
                            }
                        }

                        // Post-processing runs only if an output file exists.
                        if (File.Exists(FirstOutputFile))
                        {
                            if (VideoRotatorAndFlipper.Properties.Settings.Default.CopyEXIF)
                            {
                                // exiftool.exe from the application folder copies the EXIF tags of
                                // the first input into the output, and the wait pumps messages.
                                // exiftool keeps the unmodified file under an _original suffix,
                                // which is deleted if present.
                                Process p2 = new Process();
                                p2.StartInfo.FileName = System.IO.Path.Combine(Application.StartupPath, "exiftool.exe");
                                p2.StartInfo.Arguments = "-tagsfromfile \"" + jargs.InputVideoFiles[0] + "\" -exif \"" + FirstOutputFile + "\"";
                                p2.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                                p2.StartInfo.UseShellExecute = true;
                                p2.Start();

                                while (!p2.HasExited)
                                {
                                    Application.DoEvents();
                                }

                                if (File.Exists(FirstOutputFile + "_original"))
                                {
                                    try
                                    {
                                        File.Delete(FirstOutputFile + "_original");
                                    }
                                    catch
                                    {
                                    }
                                }

                                p2.Dispose();
                            }

                            // File times are copied from the first input, in both local and UTC
                            // form.
                            if (VideoRotatorAndFlipper.Properties.Settings.Default.KeepCreationDate)
                            {
                                FileInfo f1 = new FileInfo(jargs.InputVideoFiles[0]);
                                FileInfo f2 = new FileInfo(FirstOutputFile);

                                f2.CreationTime = f1.CreationTime;
                                f2.CreationTimeUtc = f1.CreationTimeUtc;
                            }

                            if (VideoRotatorAndFlipper.Properties.Settings.Default.KeepLastModDate)
                            {
                                FileInfo f1 = new FileInfo(jargs.InputVideoFiles[0]);
                                FileInfo f2 = new FileInfo(FirstOutputFile);

                                f2.LastWriteTime = f1.LastWriteTime;
                                f2.LastWriteTimeUtc = f1.LastWriteTimeUtc;
                            }
                        }
                        #endregion
                    }
                    finally
                    {
                        // Runs on every exit from the start branch: stops the timer, clears the
                        // started state, closes the progress window and re-enables the form.
                        timJoinVideos.Enabled = false;
                        ConversionProgressTime = 0;

                        ConversionStarted = false;

                        if (frmProgress.Instance != null && frmProgress.Instance.Visible)
                        {
                            frmProgress.Instance.Close();
                        }

                        EnableDisableForm(true);

                        // Intermediate-file cleanup and the result message depend on jargs, so an
                        // early return before GetJoinArgs skips them.
                        if (jargs != null)
                        {
                            if (jargs.NormalizeFile != string.Empty)
                            {
                                try
                                {
                                    if (File.Exists(jargs.NormalizeFile))
                                    {
                                        File.Delete(jargs.NormalizeFile);
                                    }
                                }
                                catch
                                {
                                    errstr += TranslateHelper.Translate("Error. Could not Delete File") + " : " + jargs.NormalizeFile + "\n\n";
                                }
                            }

                            if (jargs.JoinFileWithNoFilter != string.Empty)
                            {
                                try
                                {
                                    if (File.Exists(jargs.JoinFileWithNoFilter))
                                    {
                                        File.Delete(jargs.JoinFileWithNoFilter);
                                    }
                                }
                                catch
                                {
                                    errstr += TranslateHelper.Translate("Error. Could not Delete File") + " : " + jargs.JoinFileWithNoFilter + "\n\n";
                                }
                            }

                            // After a stop no message is shown. Otherwise the when-finished action
                            // runs only when there are no errors, and it runs before any success
                            // message. Errors are shown in frmError with wording that depends on
                            // whether an output file exists.
                            if (!ConversionStopped)
                            {
                                if (errstr == string.Empty)
                                {
                                    ProcessWhenFinished();
                                }

                                if (errstr != string.Empty)
                                {
                                    if (File.Exists(FirstOutputFile))
                                    {
                                        frmError frmError = new frmError(TranslateHelper.Translate("Rotated Video was produced but operation was completed with Errors !"), errstr);
                                        frmError.ShowDialog(this);
                                    }
                                    else
                                    {
                                        frmError frmError = new frmError(TranslateHelper.Translate("Operation completed with Errors !"), errstr);
                                        frmError.ShowDialog(this);
                                    }
                                }
                                else
                                {
                                    if (Properties.Settings.Default.ShowMessageOnSucess)
                                    {
                                        Module.ShowMessage("Operation completed successfully !");
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs a list of prepared JoinArgs one after another and shows a per-file result. As in
        /// tsbConvert_Click, a call while a batch runs pauses it and a call while paused resumes
        /// it. totalDuration is the sum of the items' durations and sizes the total bar.
        /// </summary>
        public void ExecuteBatchJoins(List<JoinArgs> lstj, int totalDuration)
        {
            try
            {
                JoinArgs jargs = null;

                string expfile = "";

                if (ConversionStarted)
                {
                    if (!psFFMpeg.HasExited)
                    {
                        SuspendResumeThread.SuspendProcess(psFFMpeg.Id);
                        ConversionPaused = true;
                        ConversionStarted = false;
                        timJoinVideos.Enabled = false;

                        if (frmProgress.Instance != null)
                        {
                            frmProgress.Instance.btnPause.Image = VideoRotatorAndFlipper.Properties.Resources.flash1;
                            frmProgress.Instance.btnPause.Text = TranslateHelper.Translate("Resume");
                            frmProgress.Instance.timTime.Enabled = false;
                        }
                    }
                }
                else if (ConversionPaused)
                {
                    ConversionStarted = true;
                    ConversionPaused = false;
                    timJoinVideos.Enabled = true;

                    SuspendResumeThread.ResumeProcess(psFFMpeg.Id);

                    if (frmProgress.Instance != null)
                    {
                        frmProgress.Instance.btnPause.Image = VideoRotatorAndFlipper.Properties.Resources.media_pause;
                        frmProgress.Instance.btnPause.Text = TranslateHelper.Translate("Pause");
                        frmProgress.Instance.timTime.Enabled = true;
                    }
                }
                else
                {
                    #region "Start conversion"

                    lstBatchResult.Clear();

                    ConversionStopped = false;
                    ConversionStarted = true;
                    timJoinVideos.Enabled = true;

                    // When frmBatchRotate is open, it owns the progress window and is disabled;
                    // otherwise this form is disabled.
                    frmProgress frmProgress = new frmProgress(true);

                    if (frmBatchRotate.Instance != null && frmBatchRotate.Instance.Visible)
                    {
                        frmProgress.Show(frmBatchRotate.Instance);
                        frmBatchRotate.Instance.Enabled = false;
                    }
                    else
                    {
                        frmProgress.Show(this);
                        EnableDisableForm(false);
                    }

                    frmProgress.timTime.Enabled = true;

                    frmProgress.pbarTotal.Maximum = totalDuration;
                    frmProgress.pbarTotal.Value = 0;

                    // k1 holds the total bar value reached before item k.
                    int k1 = 0;

                    // Saved so that the per-item finally can restore it after each item.
                    expfile = ExplicitOutputFilepath;

                    for (int k = 0; k < lstj.Count; k++)
                    {
                        try
                        {
                            frmProgress.lblJoinNumber.Text = (k + 1).ToString() + " / " + lstj.Count.ToString();

                            // The total bar is set to the sum of the durations of all earlier
                            // items: for items of 10000, 20000 and 30000 ms, item 2 starts at
                            // 10000 + 20000 = 30000. PreviousTotalProgress lets
                            // bwConvert_ProgressChanged add the current item's progress on top of
                            // that.
                            int previousDuration = 0;

                            if (k > 0)
                            {
                                previousDuration = lstj[k - 1].DurationMsecs;
                            }

                            frmProgress.pbarTotal.Value = k1 + previousDuration;

                            k1 = frmProgress.pbarTotal.Value;

                            frmProgress.PreviousTotalProgress = frmProgress.pbarTotal.Value;

                            // Per-item progress and error text start fresh; errstr becomes this
                            // item's result message.
                            CompletedTenths = 0;
                            errstr = "";

                            jargs = lstj[k];

                            frmProgress.progressBar1.Maximum = jargs.DurationMsecs;
                            frmProgress.progressBar1.Value = 0;

                            // A skipped or failed item fills its share of the total bar and the
                            // loop moves on; the finally still records its result.
                            if (jargs.JoinFile == "-1")
                            {
                                errstr += "Operation Skipped because of Output Filename.";
                                frmProgress.pbarTotal.Value = k1 + lstj[k].DurationMsecs;
                                continue;
                            }

                            if (!Directory.Exists(Path.GetDirectoryName(jargs.JoinFile)))
                            {
                                try
                                {
                                    Directory.CreateDirectory(Path.GetDirectoryName(jargs.JoinFile));
                                }
                                catch
                                {
                                    errstr += "Error. Could not create Output Join File Directory !";
                                    frmProgress.pbarTotal.Value = k1 + lstj[k].DurationMsecs;
                                    continue;
                                }
                            }

                            FirstOutputFile = jargs.JoinFile;

                            if (File.Exists(FirstOutputFile))
                            {
                                File.Delete(FirstOutputFile);
                            }

                            frmProgress.lblOutputFile.Text = Path.GetFileName(jargs.JoinFile);

                            // Same run sequence as the single conversion: one or two passes, then
                            // the optional normalize and no-filter steps, each waited for with
                            // DoEvents. A return on stop leaves through both finally blocks.
                            if (Properties.Settings.Default.OFTwoPass)
                            {
                                if (ConversionStopped) return;
                                CreateFFMpegProcess();
                                psFFMpeg.StartInfo.Arguments = jargs.Args + " -pass 1 " + Properties.Settings.Default.OF1stPassParameters + " NUL ";

                                bwConvert.RunWorkerAsync();
          
                                while (bwConvert.IsBusy)
                                {
                                    Application.DoEvents();
                                }

                                if (ConversionStopped) return;
                                CreateFFMpegProcess();
                                psFFMpeg.StartInfo.Arguments = jargs.Args + " -pass 2 " + Properties.Settings.Default.OF2ndPassParameters + " \"" + jargs.JoinFile + "\"";

                                bwConvert.RunWorkerAsync();

                                while (bwConvert.IsBusy)
                                {
                                    Application.DoEvents();
                                }
                            }
                            else
                            {
                                if (ConversionStopped) return;
                                CreateFFMpegProcess();
                                psFFMpeg.StartInfo.Arguments = jargs.Args + " \"" + jargs.JoinFile + "\"";

                                bwConvert.RunWorkerAsync();

                                while (bwConvert.IsBusy)
                                {
                                    Application.DoEvents();
                                }
                            }

                            if (jargs.NormalizeArgs1 != string.Empty)
                            {
                                if (ConversionStopped) return;

                                File.Move(jargs.JoinFile, jargs.NormalizeFile);

                                CreateFFMpegProcess();
                                psFFMpeg.StartInfo.Arguments = jargs.NormalizeArgs1;

                                bwConvert.RunWorkerAsync();

                                while (bwConvert.IsBusy)
                                {
                                    Application.DoEvents();
                                }

                                jargs.NormalizeArgs2 = JoinArgsHelper.GetNormalizeArgs(jargs.NormalizeArgs2, LastFFMpegOutput);

                                if (jargs.NormalizeArgs2 != string.Empty)
                                {
                                    if (ConversionStopped) return;
                                    CreateFFMpegProcess();
                                    psFFMpeg.StartInfo.Arguments = jargs.NormalizeArgs2 + " \"" + jargs.JoinFile + "\"";

                                    bwConvert.RunWorkerAsync();

                                    while (bwConvert.IsBusy)
                                    {
                                        Application.DoEvents();
                                    }
                                }
                                else
                                {
                                    if (ConversionStopped) return;

                                    File.Move(jargs.NormalizeFile, jargs.JoinFile);
                                    jargs.NormalizeFile = "";
                                }
                            }

                            if (jargs.JoinFileWithNoFilter != string.Empty)
                            {
                                if (ConversionStopped) return;

                                File.Move(jargs.JoinFile, jargs.JoinFileWithNoFilter);

                                CreateFFMpegProcess();
                                psFFMpeg.StartInfo.Arguments = jargs.JoinArgsWithNoFilter + " \"" + jargs.JoinFile + "\"";

                                bwConvert.RunWorkerAsync();

                                while (bwConvert.IsBusy)
                                {
                                    Application.DoEvents();
                                }
                            }

                            // Same EXIF and file-time copying as the single conversion, using the
                            // first input of this item.
                            if (File.Exists(FirstOutputFile))
                            {
                                if (VideoRotatorAndFlipper.Properties.Settings.Default.CopyEXIF)
                                {
                                    Process p2 = new Process();
                                    p2.StartInfo.FileName = System.IO.Path.Combine(Application.StartupPath, "exiftool.exe");
                                    p2.StartInfo.Arguments = "-tagsfromfile \"" + jargs.InputVideoFiles[0] + "\" -exif \"" + FirstOutputFile + "\"";
                                    p2.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                                    p2.StartInfo.UseShellExecute = true;
                                    p2.Start();

                                    while (!p2.HasExited)
                                    {
                                        Application.DoEvents();
                                    }

                                    if (File.Exists(FirstOutputFile + "_original"))
                                    {
                                        try
                                        {
                                            File.Delete(FirstOutputFile + "_original");
                                        }
                                        catch
                                        {
                                        }
                                    }

                                    p2.Dispose();
                                }

                                if (VideoRotatorAndFlipper.Properties.Settings.Default.KeepCreationDate)
                                {
                                    FileInfo f1 = new FileInfo(jargs.InputVideoFiles[0]);
                                    FileInfo f2 = new FileInfo(FirstOutputFile);

                                    f2.CreationTime = f1.CreationTime;
                                    f2.CreationTimeUtc = f1.CreationTimeUtc;
                                }

                                if (VideoRotatorAndFlipper.Properties.Settings.Default.KeepLastModDate)
                                {
                                    FileInfo f1 = new FileInfo(jargs.InputVideoFiles[0]);
                                    FileInfo f2 = new FileInfo(FirstOutputFile);

                                    f2.LastWriteTime = f1.LastWriteTime;
                                    f2.LastWriteTimeUtc = f1.LastWriteTimeUtc;
                                }
                            }
                        }
                        catch (System.Exception)
                        {
                            // Any exception in an item becomes an error for that item only, and
                            // the loop continues with the next item.
                            errstr += TranslateHelper.Translate("Could not rotate Video") + " : " + jargs.JoinFile + "\r\n";
                        }
                        finally
                        {
                            ExplicitOutputFilepath = expfile;

                            if (jargs != null)
                            {
                                // The item's intermediate files are deleted; a file that cannot be
                                // deleted is added to the item's errors.
                                for (int kx = 0; kx < jargs.ResizeOutputFilepaths.Count; kx++)
                                {
                                    try
                                    {
                                        if (File.Exists(jargs.ResizeOutputFilepaths[kx]))
                                        {
                                            File.Delete(jargs.ResizeOutputFilepaths[kx]);
                                        }
                                    }
                                    catch
                                    {
                                        errstr += TranslateHelper.Translate("Error. Could not Delete File") + " : " + jargs.ResizeOutputFilepaths[kx] + "\n\n";
                                    }
                                }

                                if (jargs.NormalizeFile != string.Empty)
                                {
                                    try
                                    {
                                        if (File.Exists(jargs.NormalizeFile))
                                        {
                                            File.Delete(jargs.NormalizeFile);
                                        }
                                    }
                                    catch
                                    {
                                        errstr += TranslateHelper.Translate("Error. Could not Delete File") + " : " + jargs.NormalizeFile + "\n\n";
                                    }
                                }

                                if (jargs.JoinFileWithNoFilter != string.Empty)
                                {
                                    try
                                    {
                                        if (File.Exists(jargs.JoinFileWithNoFilter))
                                        {
                                            File.Delete(jargs.JoinFileWithNoFilter);
                                        }
                                    }
                                    catch
                                    {
                                        errstr += TranslateHelper.Translate("Error. Could not Delete File") + " : " + jargs.JoinFileWithNoFilter + "\n\n";
                                    }
                                }
                            }

                            // The item counts as failed whenever errstr is not empty.
                            BatchResult br = new BatchResult();

                            br.HasError = errstr != string.Empty;
                            br.Msg = errstr;
                            br.Outfilepath = jargs.JoinFile;

                            lstBatchResult.Add(br);
                        }
                    }

                    #endregion

                    // After the loop: stop the timer, clear the started state, close the progress
                    // window and re-enable whichever window was disabled.
                    timJoinVideos.Enabled = false;
                    ConversionProgressTime = 0;

                    ConversionStarted = false;

                    if (frmProgress.Instance != null && frmProgress.Instance.Visible)
                    {
                        frmProgress.Instance.Close();
                    }

                    if (frmBatchRotate.Instance != null && frmBatchRotate.Instance.Visible)
                    {
                        frmBatchRotate.Instance.Enabled = true;
                    }
                    else
                    {
                        EnableDisableForm(true);
                    }

                    // A stopped batch shows no result window.
                    if (ConversionStopped) return;

                    frmBatchResult frmBatchResult = new frmBatchResult();

                    // An item is listed as succeeded only when it has no errors and its output
                    // exists. Otherwise its message is split on CRLF into child nodes under the
                    // output path.
                    for (int d = 0; d < lstBatchResult.Count; d++)
                    {
                        if (!lstBatchResult[d].HasError && File.Exists(lstBatchResult[d].Outfilepath))
                        {
                            frmBatchResult.tvSuccess.Nodes.Add(lstBatchResult[d].Outfilepath);
                        }
                        else
                        {
                            TreeNode tn = new TreeNode(lstBatchResult[d].Outfilepath);

                            string[] ss = lstBatchResult[d].Msg.Split(new string[] { "\r\n" }, StringSplitOptions.None);

                            for (int d1 = 0; d1 < ss.Length; d1++)
                            {
                                tn.Nodes.Add(ss[d1]);
                            }

                            frmBatchResult.tvFailed.Nodes.Add(tn);
                        }
                    }

                    // The result window is owned by frmBatchRotate when that window is open.
                    if (Properties.Settings.Default.ShowBatchResultWindow)
                    {
                        if (frmBatchRotate.Instance != null && frmBatchRotate.Instance.Visible)
                        {
                            frmBatchResult.ShowDialog(frmBatchRotate.Instance);
                        }
                        else
                        {
                            frmBatchResult.ShowDialog(this);
                        }
                    }
                }
            }
            finally
            {
                // This also runs after an early return, so the window that was disabled is
                // re-enabled once the batch has ended. A pause or resume leaves it disabled.
                if (!ConversionStarted && !ConversionPaused && frmBatchRotate.Instance != null && frmBatchRotate.Instance.Visible)
                {
                    frmBatchRotate.Instance.Enabled = true;
                }
                else if (!ConversionStarted && !ConversionPaused)
                {
                    EnableDisableForm(true);
                }
            }
        }

        /// <summary>
        /// Enables or disables every top-level control of the form, including the menu and the
        /// toolbars.
        /// </summary>
        private void EnableDisableForm(bool enable)
        {
            foreach (Control ctrl in this.Controls)
            {
                ctrl.Enabled = enable;
            }
        }

        /// <summary>
        /// Finds the first checked when-finished item and runs its action. The loop stops before
        /// the last item, so Do Nothing, like no checked item, leaves selIndex at -1 and nothing
        /// happens.
        /// </summary>
        private void ProcessWhenFinished()
        {
            int selIndex = -1;

            for (int i = 0; i < whenFinishedToolStripMenuItem.DropDownItems.Count - 1; i++)
            {
                ToolStripMenuItem tsi = (ToolStripMenuItem)whenFinishedToolStripMenuItem.DropDownItems[i];
                if (tsi.Checked)
                {
                    selIndex = i;
                    break;
                }
            }

            if (selIndex == 0)
            {
                ShutdownHelper.Shutdown();
            }
            else if (selIndex == 1)
            {
                ShutdownHelper.Sleep();
            }
            else if (selIndex == 2)
            {
                ShutdownHelper.Hibernate();
            }
            else if (selIndex == 3)
            {
                ShutdownHelper.Logoff();
            }
            else if (selIndex == 4)
            {
                ShutdownHelper.Lock();
            }
            else if (selIndex == 5)
            {
                ShutdownHelper.Restart();
            }
            else if (selIndex == 6)
            {
                Application.Exit();
                // Under Mono, Application.Exit raises FormClosing but not FormClosed, which ends
                // the process.
                frmMain_FormClosed(this, null);
            }
            else if (selIndex == 7)
            {
                // Explorer's /select switch opens the output's folder with that file selected.
                string args = string.Format("/e, /select, \"{0}\"", FirstOutputFile);

                ProcessStartInfo pi = new ProcessStartInfo();

                pi.FileName = "explorer";
                pi.UseShellExecute = true;
                pi.Arguments = args;

                Process.Start(pi);
            }
        }

        /// <summary>
        /// Counts whole seconds of conversion while timJoinVideos is on; a pause turns the timer
        /// off.
        /// </summary>
        private void timJoinVideos_Tick(System.Object sender, System.EventArgs e)
        {
            ConversionProgressTime += 1;
        }

        /// <summary>
        /// Prepares a new, unstarted ffmpeg process for the next bwConvert run. Any process still
        /// running is killed first, with 300 ms pauses before and after, which block the UI thread
        /// for about 600 ms. The executable is ffmpeg64 when FFMPEG64Bit is 1 and ffmpeg32
        /// otherwise, including the automatic value 0.
        /// </summary>
        public void CreateFFMpegProcess()
        {
            Thread.Sleep(300);

            try
            {
                if (psFFMpeg != null && !psFFMpeg.HasExited)
                {
                    psFFMpeg.Kill();
                }
            }
            catch
            {
            }

            Thread.Sleep(300);

            psFFMpeg = new Process();

            if (VideoRotatorAndFlipper.Properties.Settings.Default.FFMPEG64Bit == 1)
            {
                psFFMpeg.StartInfo.FileName = "ffmpeg64";
            }
            else
            {
                psFFMpeg.StartInfo.FileName = "ffmpeg32";
            }

            // Shell execution must be off for the streams to be redirected; the handlers are
            // attached here because each run gets a new Process.
            psFFMpeg.StartInfo.CreateNoWindow = true;
            psFFMpeg.StartInfo.UseShellExecute = false;
            psFFMpeg.StartInfo.RedirectStandardError = true;
            psFFMpeg.StartInfo.RedirectStandardOutput = true;
            psFFMpeg.OutputDataReceived += psFFMpeg_OutputDataReceived;
            psFFMpeg.ErrorDataReceived += psFFMpeg_ErrorDataReceived;
            psFFMpeg.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
        }
        /// <summary>
        /// Handles each stderr line on a thread-pool thread. It records the line, turns time=
        /// progress lines into CompletedTenths and reports them through bwConvert, and keeps early
        /// error lines in errstr. A null line marks the end of the stream.
        /// </summary>
        private void psFFMpeg_ErrorDataReceived(System.Object sender, System.Diagnostics.DataReceivedEventArgs e)
        {
            string str = e.Data;

            Console.WriteLine(str);

            if (str != null)
            {
                last_line = str;
            }

            LastFFMpegOutput += str + "\r\n";

            Application.DoEvents();

            if (str != null && str.Contains("time="))
            {
                time_str_found = true;

                try
                {
                    // The value runs from after time= up to and including the next space: in
                    // "time=00:01:23.45 bitrate" it is "00:01:23.45 ". Hours, minutes and seconds
                    // are read at positions 0, 3 and 6 and the tenths digit at 9, so this gives 83
                    // seconds and 4 tenths, 834 in all. Any other layout throws, and the catch
                    // ignores the line.
                    int index = str.LastIndexOf("time=") + "time=".Length;
                    int endindex = str.IndexOf(" ", index);

                    string timestr = str.Substring(index, endindex - index + 1);

                    System.TimeSpan ts = new System.TimeSpan(int.Parse(timestr.Substring(0, 2)), int.Parse(timestr.Substring(3, 2)), int.Parse(timestr.Substring(6, 2)));

                    int completedsecs = (int)ts.TotalSeconds;

                    int completedTenth = int.Parse(timestr.Substring(9, 1));

                    int totalTenths = (completedsecs * 10 + completedTenth);

                    // beforeCompletedTenths is the count reached when this ffmpeg run started. Each
                    // later pass therefore adds to the earlier total: 834 followed by a pass now
                    // at 100 reports 934. The bars count milliseconds, so 100 times the tenths
                    // is reported.
                    CompletedTenths = beforeCompletedTenths + totalTenths;

                    bwConvert.ReportProgress(0, CompletedTenths * 100);
                }
                catch
                {
                }
            }
            else if (str != null && str.ToLower().StartsWith("error"))
            {
                // Error lines are collected only before progress has started.
                if (!time_str_found)
                {
                    errstr += str;
                }
            }
        }

        private void psFFMpeg_OutputDataReceived(System.Object sender, System.Diagnostics.DataReceivedEventArgs e)
        {

        }

        /// <summary>
        /// Makes the when-finished items act like radio buttons and stores the chosen index; the
        /// index is written to disk with the other settings on close.
        /// </summary>
        private void tiWhenFinished_Click(System.Object sender, System.EventArgs e)
        {
            foreach (ToolStripMenuItem tsi in whenFinishedToolStripMenuItem.DropDownItems)
            {
                tsi.Checked = false;
            }

            ToolStripMenuItem tsi2 = (ToolStripMenuItem)sender;

            tsi2.Checked = true;
            Properties.Settings.Default.WhenFinishedIndex = whenFinishedToolStripMenuItem.DropDownItems.IndexOf(tsi2);
        }

        private void optionsToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            frmOptions frm = new frmOptions();

            frm.ShowDialog();
        }

        /// <summary>
        /// ExecuteBatchJoins reads these options from settings rather than from the menu, so they
        /// are copied first.
        /// </summary>
        private void batchRotateToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            Properties.Settings.Default.ShowMessageOnSucess = showMessageOnSucessToolStripMenuItem.Checked;
            Properties.Settings.Default.ShowBatchResultWindow = showBatchResultWindowToolStripMenuItem.Checked;

            frmBatchRotate frm = new frmBatchRotate();
            frm.ShowDialog();
        }

        private void setOutputFileToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            frmOutputFilepath frmOutputFilepath = new frmOutputFilepath();
            frmOutputFilepath.ShowDialog();
        }

        /// <summary>
        /// Turns off both timer1 and timer2; once this has run, timer2's tick cannot fire.
        /// </summary>
        private void timer1_Tick(System.Object sender, System.EventArgs e)
        {
            timer2.Enabled = false;
            timer1.Enabled = false;
        }

        /// <summary>
        /// Ends the process directly through Environment.Exit, so frmMain_FormClosing does not run
        /// and settings are not saved. The designer enables timer2 with a 40-second interval.
        /// </summary>
        private void timer2_Tick(System.Object sender, System.EventArgs e)
        {
            Environment.Exit(0);
        }

        /// <summary>
        /// Runs once, 30 seconds after start, then disables itself.
        /// </summary>
        private void timer3_Tick(System.Object sender, System.EventArgs e)
        {
            ImagesViewHelper.GeneratePreviewItems();

            timer3.Enabled = false;
        }

        private void buyApplicationToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            Process.Start(Module.BuyURL);
        }

        private void enterLicenseKeyToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            frmAdeia frmAdeia = new frmAdeia();

            frmAdeia.ShowDialog();
        }

        /// <summary>
        /// Removes all rows and returns the form to its empty state. Players are stopped if a file
        /// was loaded, Filepath is cleared, and everything but the menu and three toolbars is
        /// hidden. Only Open, Share and Batch Rotate stay enabled, and Invalidate makes
        /// OnPaintBackground draw the drop hint.
        /// </summary>
        private void clearToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            dt.Rows.Clear();

            CurrentVideoRowIndex = 0;

            if (Filepath != string.Empty)
            {
                MPlayerHelperOrig.btnStop_Click(null, null);
                MPlayerHelperConv.btnStop_Click(null, null);
            }

            tsbPlayOriginal.Tag = "stop";
            tsbPlayConverted.Tag = "stop";

            tsbPlayOriginal.Image = VideoRotatorAndFlipper.Properties.Resources.media_play;
            tsbPlayConverted.Image = VideoRotatorAndFlipper.Properties.Resources.media_play_green;

            Filepath = "";
            tlblFile.Text = "";

            foreach (Control ctrl in this.Controls)
            {
                if (ctrl != tsMain && ctrl != msMain && ctrl != toolStrip2 && ctrl != toolStrip3)
                {
                    ctrl.Visible = false;
                }
            }

            foreach (ToolStripItem tsi in tsMain.Items)
            {
                if (tsi != tsdbOpen && tsi != this.tsbShare && tsi != this.tsbBatchRotate)
                {
                    tsi.Enabled = false;
                }
            }

            playConvertedToolStripMenuItem.Enabled = false;
            playOriginalToolStripMenuItem.Enabled = false;
            setTimeToolStripMenuItem.Enabled = false;
            rotateAndFlipToolStripMenuItem.Enabled = false;

            this.Invalidate();
        }

        /// <summary>
        /// Stores 1 for 64-bit. CreateFFMpegProcess reads the setting at each run, so the change
        /// applies from the next run.
        /// </summary>
        private void useFFMPEG64bitToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            useFFMPEG64bitToolStripMenuItem.Checked = true;
            useFFMPEG32bitToolStripMenuItem.Checked = false;

            VideoRotatorAndFlipper.Properties.Settings.Default.FFMPEG64Bit = 1;
        }

        /// <summary>
        /// Stores 2, which CreateFFMpegProcess treats as 32-bit.
        /// </summary>
        private void useFFMPEG32bitToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            useFFMPEG64bitToolStripMenuItem.Checked = false;
            useFFMPEG32bitToolStripMenuItem.Checked = true;

            VideoRotatorAndFlipper.Properties.Settings.Default.FFMPEG64Bit = 2;
        }

        /// <summary>
        /// CheckOnClick has already toggled Checked when Click fires, so the new state is stored.
        /// The conversion reads the setting, not the menu.
        /// </summary>
        private void copyEXIFInformationFromSourceVideoToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            VideoRotatorAndFlipper.Properties.Settings.Default.CopyEXIF = copyEXIFInformationFromSourceVideoToolStripMenuItem.Checked;
        }

        /// <summary>
        /// Same pattern, for keeping the input's creation time.
        /// </summary>
        private void keepCreationDateFromSourceVideoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VideoRotatorAndFlipper.Properties.Settings.Default.KeepCreationDate = keepCreationDateFromSourceVideoToolStripMenuItem.Checked;
        }

        /// <summary>
        /// Same pattern, for keeping the input's last write time.
        /// </summary>
        private void keepLastModificationDateFromSourceVideoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VideoRotatorAndFlipper.Properties.Settings.Default.KeepLastModDate = keepLastModificationDateFromSourceVideoToolStripMenuItem.Checked;
        }

        /// <summary>
        /// Moves to the next row, clamped to the last one, and shows it; ShowVideo sets the button
        /// states again.
        /// </summary>
        private void tsbNext_Click(object sender, EventArgs e)
        {
            CurrentVideoRowIndex += 1;

            if (CurrentVideoRowIndex > dt.Rows.Count - 1)
            {
                CurrentVideoRowIndex = dt.Rows.Count - 1;
            }

            tsbNext.Enabled = !(CurrentVideoRowIndex == dt.Rows.Count - 1);
            tsbPrevious.Enabled = CurrentVideoRowIndex > 0;

            ShowVideo(CurrentVideoRowIndex);
        }

        /// <summary>
        /// Moves to the previous row, clamped to 0, and shows it.
        /// </summary>
        private void tsbPrevious_Click(object sender, EventArgs e)
        {
            CurrentVideoRowIndex -= 1;

            if (CurrentVideoRowIndex < 0)
            {
                CurrentVideoRowIndex = 0;
            }

            tsbNext.Enabled = !(CurrentVideoRowIndex == dt.Rows.Count - 1);
            tsbPrevious.Enabled = CurrentVideoRowIndex > 0;

            ShowVideo(CurrentVideoRowIndex);
        }

        /// <summary>
        /// This menu item has no CheckOnClick, so the setting and the check mark are toggled here
        /// together. Nothing here calls SleepPreventer; SetupOnLoad acts on the saved value.
        /// </summary>
        private void preventSleepBecauseOfPowerSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VideoRotatorAndFlipper.Properties.Settings.Default.PreventSleep = !VideoRotatorAndFlipper.Properties.Settings.Default.PreventSleep;

            preventSleepBecauseOfPowerSettingsToolStripMenuItem.Checked = !preventSleepBecauseOfPowerSettingsToolStripMenuItem.Checked;

        }
    }
}
