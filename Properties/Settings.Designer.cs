//------------------------------------------------------------------------------
// Settings of the program: every value the windows read or write, with its default.
//------------------------------------------------------------------------------

namespace VideoRotatorAndFlipper.Properties {

    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {

        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("en")]
        public string Language {
            get {
                return ((string)(this["Language"]));
            }
            set {
                this["Language"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Maximized {
            get {
                return ((bool)(this["Maximized"]));
            }
            set {
                this["Maximized"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-1")]
        public int Left {
            get {
                return ((int)(this["Left"]));
            }
            set {
                this["Left"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-1")]
        public int Top {
            get {
                return ((int)(this["Top"]));
            }
            set {
                this["Top"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-1")]
        public int Width {
            get {
                return ((int)(this["Width"]));
            }
            set {
                this["Width"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-1")]
        public int Height {
            get {
                return ((int)(this["Height"]));
            }
            set {
                this["Height"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-1")]
        public int WhenFinishedIndex {
            get {
                return ((int)(this["WhenFinishedIndex"]));
            }
            set {
                this["WhenFinishedIndex"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Price {
            get {
                return ((string)(this["Price"]));
            }
            set {
                this["Price"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int FFMPEG64Bit {
            get {
                return ((int)(this["FFMPEG64Bit"]));
            }
            set {
                this["FFMPEG64Bit"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CopyEXIF {
            get {
                return ((bool)(this["CopyEXIF"]));
            }
            set {
                this["CopyEXIF"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool KeepCreationDate {
            get {
                return ((bool)(this["KeepCreationDate"]));
            }
            set {
                this["KeepCreationDate"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool KeepLastModDate {
            get {
                return ((bool)(this["KeepLastModDate"]));
            }
            set {
                this["KeepLastModDate"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool CheckWeek {
            get {
                return ((bool)(this["CheckWeek"]));
            }
            set {
                this["CheckWeek"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ShowMessageOnSucess {
            get {
                return ((bool)(this["ShowMessageOnSucess"]));
            }
            set {
                this["ShowMessageOnSucess"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ShowBatchResultWindow {
            get {
                return ((bool)(this["ShowBatchResultWindow"]));
            }
            set {
                this["ShowBatchResultWindow"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool PreventSleep {
            get {
                return ((bool)(this["PreventSleep"]));
            }
            set {
                this["PreventSleep"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool MsgPressRotateButton {
            get {
                return ((bool)(this["MsgPressRotateButton"]));
            }
            set {
                this["MsgPressRotateButton"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int FlipMode {
            get {
                return ((int)(this["FlipMode"]));
            }
            set {
                this["FlipMode"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public int RotateMode {
            get {
                return ((int)(this["RotateMode"]));
            }
            set {
                this["RotateMode"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string OFAdditionalParameters {
            get {
                return ((string)(this["OFAdditionalParameters"]));
            }
            set {
                this["OFAdditionalParameters"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-an -f null")]
        public string OF1stPassParameters {
            get {
                return ((string)(this["OF1stPassParameters"]));
            }
            set {
                this["OF1stPassParameters"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string OF2ndPassParameters {
            get {
                return ((string)(this["OF2ndPassParameters"]));
            }
            set {
                this["OF2ndPassParameters"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string OFVideoBitrate {
            get {
                return ((string)(this["OFVideoBitrate"]));
            }
            set {
                this["OFVideoBitrate"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string OFFrameRate {
            get {
                return ((string)(this["OFFrameRate"]));
            }
            set {
                this["OFFrameRate"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string OFVideoSize {
            get {
                return ((string)(this["OFVideoSize"]));
            }
            set {
                this["OFVideoSize"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string OFAspectRatio {
            get {
                return ((string)(this["OFAspectRatio"]));
            }
            set {
                this["OFAspectRatio"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string OFAudioBitrate {
            get {
                return ((string)(this["OFAudioBitrate"]));
            }
            set {
                this["OFAudioBitrate"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string OFSampleRate {
            get {
                return ((string)(this["OFSampleRate"]));
            }
            set {
                this["OFSampleRate"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string OFAudioChannels {
            get {
                return ((string)(this["OFAudioChannels"]));
            }
            set {
                this["OFAudioChannels"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string OFVolume {
            get {
                return ((string)(this["OFVolume"]));
            }
            set {
                this["OFVolume"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool OFTwoPass {
            get {
                return ((bool)(this["OFTwoPass"]));
            }
            set {
                this["OFTwoPass"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool OFDeinterlace {
            get {
                return ((bool)(this["OFDeinterlace"]));
            }
            set {
                this["OFDeinterlace"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool OFAudioNormalize {
            get {
                return ((bool)(this["OFAudioNormalize"]));
            }
            set {
                this["OFAudioNormalize"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool OFMute {
            get {
                return ((bool)(this["OFMute"]));
            }
            set {
                this["OFMute"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool OFKeepMetadata {
            get {
                return ((bool)(this["OFKeepMetadata"]));
            }
            set {
                this["OFKeepMetadata"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RecentFiles {
            get {
                return ((string)(this["RecentFiles"]));
            }
            set {
                this["RecentFiles"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://www.vendor.example/version/videorotatorandflipper.txt")]
        public string UpdateURL {
            get {
                return ((string)(this["UpdateURL"]));
            }
            set {
                this["UpdateURL"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2000-01-01")]
        public System.DateTime LastCheckVersion {
            get {
                return ((System.DateTime)(this["LastCheckVersion"]));
            }
            set {
                this["LastCheckVersion"] = value;
            }
        }
    }
}
