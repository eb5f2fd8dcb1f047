using System.Collections.Generic;

namespace VideoRotatorAndFlipper
{
    /// <summary>
    /// One prepared rotation job: the ffmpeg arguments up to the output file, the output file
    /// (JoinFile, "-1" when the job must be skipped), the length encoded, and the arguments of
    /// the optional audio normalize runs. Unused strings are "".
    /// </summary>
    public class JoinArgs
    {
        public string Args = "";
        public string JoinFile = "";
        public int DurationMsecs = 0;
        public List<string> InputVideoFiles = new List<string>();

        public string NormalizeFile = "";
        public string NormalizeArgs1 = "";
        public string NormalizeArgs2 = "";

        public string JoinFileWithNoFilter = "";
        public string JoinArgsWithNoFilter = "";

        public List<string> ResizeOutputFilepaths = new List<string>();
    }
}
