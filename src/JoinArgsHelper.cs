/*
 * Builds the ffmpeg command line for one rotation job and the paths it writes. Both public
 * GetJoinArgs overloads end in the private one, which picks the output path through
 * GetOutputFilepath (read from frmMain.Instance), finds the encoded length, builds the -vf chain
 * and appends the non-blank options through Option. When audio normalize is on, it also prepares
 * two extra ffmpeg runs, and GetNormalizeArgs later puts the measured gain into the second one in
 * place of GainToken.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;

namespace VideoRotatorAndFlipper
{
    /// <summary>
    /// Prepares the ffmpeg arguments of one rotation job: the input, the trim, the rotate / flip
    /// filter (the ffmpeg side of UpdateConvertedPlayer), the output format's parameters and the
    /// output-encoding options, and the output file.
    /// </summary>
    public class JoinArgsHelper
    {
        /// <summary>
        /// Placeholder in NormalizeArgs2 that GetNormalizeArgs replaces with the gain, so both must
        /// use this same text.
        /// </summary>
        private const string GainToken = "[GAIN]";

        /// <summary>
        /// One row of a batch: the output format comes from frmOutputFormat and the encoding
        /// options from the settings.
        /// </summary>
        public JoinArgs GetJoinArgs(string inputfile, OutputFormatResult outputFormatResult, frmMain.RotationMode rotation, frmMain.FlipMode flip, bool timeset, string fromstr, string tostr)
        {
            // The format's extension gets its leading dot here, and batch is true, so an explicit
            // output file only gives the folder.
            return GetJoinArgs(inputfile, "." + outputFormatResult.extension, outputFormatResult.ffmpegParameters + " " + outputFormatResult.additionalArgs,
                Properties.Settings.Default.OF1stPassParameters, Properties.Settings.Default.OF2ndPassParameters, Properties.Settings.Default.OFVideoBitrate,
                Properties.Settings.Default.OFFrameRate, Properties.Settings.Default.OFVideoSize, Properties.Settings.Default.OFAspectRatio,
                Properties.Settings.Default.OFTwoPass, Properties.Settings.Default.OFDeinterlace, Properties.Settings.Default.OFAudioBitrate,
                Properties.Settings.Default.OFSampleRate, Properties.Settings.Default.OFAudioChannels, Properties.Settings.Default.OFVolume,
                Properties.Settings.Default.OFAudioNormalize, Properties.Settings.Default.OFMute, Properties.Settings.Default.OFKeepMetadata,
                rotation, flip, timeset, fromstr, tostr, true);
        }

        public JoinArgs GetJoinArgs(string inputfile, string extension, string ffmpegparameters, string firstPassParameters, string secondPassParameters, string videoBitrate,
            string frameRate, string videoSize, string aspectRatio, bool twoPass, bool deinterlace, string audioBitrate, string sampleRate,
            string audioChannels, string volume, bool audioNormalize, bool mute, bool keepMetadata,
            frmMain.RotationMode rotation, frmMain.FlipMode flip, bool timeset, string fromstr, string tostr)
        {
            // Passes batch as false, so an explicit output file is used as the output path with
            // only its extension changed.
            return GetJoinArgs(inputfile, extension, ffmpegparameters, firstPassParameters, secondPassParameters, videoBitrate, frameRate, videoSize, aspectRatio,
                twoPass, deinterlace, audioBitrate, sampleRate, audioChannels, volume, audioNormalize, mute, keepMetadata, rotation, flip, timeset, fromstr, tostr, false);
        }

        private JoinArgs GetJoinArgs(string inputfile, string extension, string ffmpegparameters, string firstPassParameters, string secondPassParameters, string videoBitrate,
            string frameRate, string videoSize, string aspectRatio, bool twoPass, bool deinterlace, string audioBitrate, string sampleRate,
            string audioChannels, string volume, bool audioNormalize, bool mute, bool keepMetadata,
            frmMain.RotationMode rotation, frmMain.FlipMode flip, bool timeset, string fromstr, string tostr, bool batch)
        {
            JoinArgs jargs = new JoinArgs();

            jargs.InputVideoFiles.Add(inputfile);

            string outputfile = GetOutputFilepath(inputfile, extension, batch);

            // Full paths are compared ignoring case, so an explicit output C:\v\A.MP3 with
            // extension .mp4 on input C:\v\a.mp4 becomes C:\v\A.mp4, matches, and the job gets
            // "-1" to be skipped; the arguments are still built.
            if (string.Equals(Path.GetFullPath(outputfile), Path.GetFullPath(inputfile), StringComparison.OrdinalIgnoreCase))
            {
                jargs.JoinFile = "-1";
            }
            else
            {
                jargs.JoinFile = outputfile;
            }

            if (timeset)
            {
                // Length of the trimmed part, e.g. to "00:01:30" minus from "00:00:10" gives 80000
                // ms.
                jargs.DurationMsecs = (int)(ParseTime(tostr) - ParseTime(fromstr));
            }
            else
            {
                // Runs ffmpeg on the input; stays 0 when no Duration line can be parsed.
                jargs.DurationMsecs = new FFMPEGInfo(inputfile).DurationMsecs;
            }

            List<string> filters = new List<string>();

            if (deinterlace)
            {
                // Added first, so deinterlacing happens before the frame is turned.
                filters.Add("yadif");
            }

            if (rotation == frmMain.RotationMode.Rot180)
            {
                // A half turn is the two mirrors together, with no transpose.
                filters.Add("vflip,hflip");
            }
            else if (rotation == frmMain.RotationMode.RotLeft90)
            {
                filters.Add("transpose=2");
            }
            else if (rotation == frmMain.RotationMode.RotRight90)
            {
                filters.Add("transpose=1");
            }

            // Flips come after the rotation in the chain, e.g. RotRight90 with FlipHorizontally
            // gives "transpose=1,hflip".
            if (flip == frmMain.FlipMode.FlipHorizontally)
            {
                filters.Add("hflip");
            }
            else if (flip == frmMain.FlipMode.FlipVetically)
            {
                filters.Add("vflip");
            }

            string args = "-y -i \"" + inputfile + "\"";

            if (timeset)
            {
                // Placed after -i, so the times act on the output and are passed as typed.
                args += " -ss " + fromstr + " -to " + tostr;
            }

            // With no rotation, no flip and no deinterlace, no -vf is written at all.
            if (filters.Count > 0)
            {
                args += " -vf " + string.Join(",", filters);
            }

            args += " " + ffmpegparameters.Trim();

            // Each option is appended only when its value is not blank, e.g. videoBitrate "2M"
            // adds " -b:v 2M".
            args += Option("-b:v", videoBitrate) + Option("-r", frameRate) + Option("-s", videoSize) + Option("-aspect", aspectRatio);

            if (mute)
            {
                args += " -an";
            }
            else
            {
                // The volume uses an empty separator, so "1.5" becomes " -af volume=1.5".
                args += Option("-b:a", audioBitrate) + Option("-ar", sampleRate) + Option("-ac", audioChannels) + Option("-af volume=", volume, "");

                if (audioNormalize)
                {
                    // The encoded file is moved to NormalizeFile, measured, and encoded back to
                    // JoinFile with the gain that brings its peak to 0 dB.
                    jargs.NormalizeFile = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(outputfile)), Path.GetFileNameWithoutExtension(outputfile) + "_normalize" + extension);
                    // First run only measures: it drops video, subtitles and data, applies
                    // volumedetect and writes to the null muxer.
                    jargs.NormalizeArgs1 = "-hide_banner -i \"" + jargs.NormalizeFile + "\" -vn -sn -dn -af volumedetect -f null -";
                    // Second run keeps the video stream as is and re-encodes the audio with the
                    // gain.
                    jargs.NormalizeArgs2 = "-y -i \"" + jargs.NormalizeFile + "\" -map 0 -c:v copy -af volume=" + GainToken + "dB";
                }
            }

            if (keepMetadata)
            {
                // 0 copies the input's metadata; -1 writes none.
                args += " -map_metadata 0";
            }
            else
            {
                args += " -map_metadata -1";
            }

            // Ends with a space so the output path can follow directly.
            jargs.Args = args + " ";

            return jargs;
        }

        /// <summary>
        /// Turns the max_volume that ffmpeg's volumedetect measured into the gain of the second
        /// normalize run. Gives "" when nothing was measured or the peak is already within 0.5 dB
        /// of full scale.
        /// </summary>
        public static string GetNormalizeArgs(string normalizeArgs2, string ffmpegOutput)
        {
            Match m = Regex.Match(ffmpegOutput, @"max_volume:\s*(-?[0-9.]+) dB");

            if (!m.Success)
            {
                return "";
            }

            // The gain is the negated peak, e.g. max_volume -3.2 dB gives +3.2.
            double gain = -double.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture);

            // A peak within 0.5 dB of 0 needs no second run, so "" is returned.
            if (Math.Abs(gain) < 0.5)
            {
                return "";
            }

            // One decimal in invariant culture, e.g. gain 3.2 makes "volume=3.2dB".
            return normalizeArgs2.Replace(GainToken, gain.ToString("0.0", CultureInfo.InvariantCulture));
        }

        private static string Option(string name, string value, string separator = " ")
        {
            // Blank or whitespace-only values add nothing; others are trimmed.
            if (value.Trim() == string.Empty)
            {
                return "";
            }

            return " " + name + separator + value.Trim();
        }

        private static double ParseTime(string time)
        {
            // e.g. "00:01:30" gives 90000; text TimeSpan cannot parse throws FormatException.
            return TimeSpan.Parse(time, CultureInfo.InvariantCulture).TotalMilliseconds;
        }

        /// <summary>
        /// The output goes to the file set with Set Output File (in a batch: into its folder),
        /// else beside the input as name_rotated.ext.
        /// </summary>
        private static string GetOutputFilepath(string inputfile, string extension, bool batch)
        {
            string explicitOutput = frmMain.Instance.ExplicitOutputFilepath;
            string folder = Path.GetDirectoryName(Path.GetFullPath(inputfile));

            // An empty ExplicitOutputFilepath means no output file was set.
            if (explicitOutput != string.Empty)
            {
                if (!batch)
                {
                    // e.g. explicit D:\out\clip.avi with ".mp4" gives D:\out\clip.mp4.
                    return Path.ChangeExtension(explicitOutput, extension);
                }

                // In a batch only the folder of the explicit file is kept; each name comes from
                // its input.
                folder = Path.GetDirectoryName(Path.GetFullPath(explicitOutput));
            }

            // e.g. input C:\v\a.mov with ".mp4" gives C:\v\a_rotated.mp4.
            return Path.Combine(folder, Path.GetFileNameWithoutExtension(inputfile) + "_rotated" + extension);
        }
    }
}
