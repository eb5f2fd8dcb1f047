//------------------------------------------------------------------------------
// The images and the icon of the program, read from Properties/Resources.resx.
//------------------------------------------------------------------------------

namespace VideoRotatorAndFlipper.Properties {

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("VideoRotatorAndFlipper.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap arrow_left_green {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("arrow_left_green")));
            }
        }

        internal static System.Drawing.Bitmap arrow_right_green {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("arrow_right_green")));
            }
        }

        internal static System.Drawing.Bitmap brush2 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("brush2")));
            }
        }

        internal static System.Drawing.Bitmap brush21 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("brush21")));
            }
        }

        internal static System.Drawing.Bitmap clock {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("clock")));
            }
        }

        internal static System.Drawing.Bitmap earth {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("earth")));
            }
        }

        internal static System.Drawing.Bitmap edit {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("edit")));
            }
        }

        internal static System.Drawing.Bitmap exit {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("exit")));
            }
        }

        internal static System.Drawing.Bitmap facebook_24 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("facebook_24")));
            }
        }

        internal static System.Drawing.Bitmap ff {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ff")));
            }
        }

        internal static System.Drawing.Bitmap flash {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("flash")));
            }
        }

        internal static System.Drawing.Bitmap flash1 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("flash1")));
            }
        }

        internal static System.Drawing.Bitmap flip_horizonally {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("flip_horizonally")));
            }
        }

        internal static System.Drawing.Bitmap flip_vertically {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("flip_vertically")));
            }
        }

        internal static System.Drawing.Bitmap folder1 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("folder1")));
            }
        }

        internal static System.Drawing.Bitmap fr {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("fr")));
            }
        }

        internal static System.Drawing.Bitmap googleplus_24 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("googleplus_24")));
            }
        }

        internal static System.Drawing.Bitmap help2 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("help2")));
            }
        }

        internal static System.Drawing.Bitmap linkedin_24 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("linkedin_24")));
            }
        }

        internal static System.Drawing.Bitmap mail {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("mail")));
            }
        }

        internal static System.Drawing.Bitmap media_pause {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("media_pause")));
            }
        }

        internal static System.Drawing.Bitmap media_play {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("media_play")));
            }
        }

        internal static System.Drawing.Bitmap media_play_green {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("media_play_green")));
            }
        }

        internal static System.Drawing.Bitmap media_stop {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("media_stop")));
            }
        }

        internal static System.Drawing.Bitmap mute {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("mute")));
            }
        }

        internal static System.Drawing.Bitmap play {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("play")));
            }
        }

        internal static System.Drawing.Bitmap preferences {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("preferences")));
            }
        }

        internal static System.Drawing.Bitmap rotate_180 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("rotate_180")));
            }
        }

        internal static System.Drawing.Bitmap rotate_left {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("rotate_left")));
            }
        }

        internal static System.Drawing.Bitmap rotate_right {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("rotate_right")));
            }
        }

        internal static System.Drawing.Bitmap scroll {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("scroll")));
            }
        }

        internal static System.Drawing.Bitmap stop {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("stop")));
            }
        }

        internal static System.Drawing.Bitmap twitter_24 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("twitter_24")));
            }
        }

        internal static System.Drawing.Icon simple_video_flip_and_rotate {
            get {
                return ((System.Drawing.Icon)(ResourceManager.GetObject("simple_video_flip_and_rotate")));
            }
        }
    }
}
