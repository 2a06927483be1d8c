// Stand-in for the maker's Talvavan.CommonUtils library: the file pickers and folder helpers that
// CreateFile calls.
using System.IO;
using System.Windows.Forms;

namespace Talvavan.CommonUtils
{
    public static class ControlUtils
    {
        // Returns the chosen file's path, or an empty string when the user cancels.
        public static string ChooseFile(string title, string filter, bool checkPathExists, bool checkFileExists, bool restoreDirectory)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                return Show(dialog, title, filter, checkPathExists, checkFileExists, restoreDirectory);
            }
        }

        // Returns the path to save to, starting on suggestedName, or an empty string when the user cancels.
        public static string SaveFile(string title, string filter, bool checkPathExists, bool checkFileExists, bool restoreDirectory, string suggestedName)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.FileName = suggestedName;
                return Show(dialog, title, filter, checkPathExists, checkFileExists, restoreDirectory);
            }
        }

        static string Show(FileDialog dialog, string title, string filter, bool checkPathExists, bool checkFileExists, bool restoreDirectory)
        {
            dialog.Title = title;
            dialog.Filter = filter;
            dialog.CheckPathExists = checkPathExists;
            dialog.CheckFileExists = checkFileExists;
            dialog.RestoreDirectory = restoreDirectory;
            return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : string.Empty;
        }
    }

    public static class Utils
    {
        public static bool IsDirectoryExists(string path)
        {
            return Directory.Exists(path);
        }

        // With deleteExisting, a folder already there is removed with its contents and made anew.
        public static void CreateDirectory(string path, bool deleteExisting)
        {
            if (deleteExisting && Directory.Exists(path))
            {
                Directory.Delete(path, true);
            }
            Directory.CreateDirectory(path);
        }
    }
}
