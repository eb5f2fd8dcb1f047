using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace VideoRotatorAndFlipper
{
    /// <summary>
    /// The recently opened files, newest first, kept in the RecentFiles setting and shown as the
    /// drop-down items of the main window's Open button.
    /// </summary>
    public static class RecentFilesHelper
    {
        public const int MaxRecentFiles = 10;

        public static List<string> RecentFiles
        {
            get
            {
                return Properties.Settings.Default.RecentFiles.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            }
        }

        public static void AddRecentFile(string filepath)
        {
            List<string> files = RecentFiles;

            for (int k = files.Count - 1; k >= 0; k--)
            {
                if (string.Equals(files[k], filepath, StringComparison.OrdinalIgnoreCase))
                {
                    files.RemoveAt(k);
                }
            }

            files.Insert(0, filepath);

            if (files.Count > MaxRecentFiles)
            {
                files.RemoveRange(MaxRecentFiles, files.Count - MaxRecentFiles);
            }

            Properties.Settings.Default.RecentFiles = string.Join("|", files);
            Properties.Settings.Default.Save();

            FillMenuRecentFile();
        }

        public static void FillMenuRecentFile()
        {
            ToolStripSplitButton tsdbOpen = frmMain.Instance.tsdbOpen;

            tsdbOpen.DropDownItems.Clear();

            foreach (string filepath in RecentFiles)
            {
                tsdbOpen.DropDownItems.Add(filepath);
            }
        }
    }
}
