using System.IO;

namespace TaldaLia.Revit.Extentions.Utilities
{
    public class InputOutputUtilities
    {
        public static bool DirectoryExists(string path)
        {
            return Directory.Exists(path);
        }

        /// <summary>
        /// Copies the files that match the pattern, keeping the folder tree; every folder of the
        /// source is made in the target, even when it holds no matching file.
        /// </summary>
        public static void CopyDirectoryAndSubDirectories(string source, string target, bool overwrite, string pattern)
        {
            Directory.CreateDirectory(target);
            foreach (string file in Directory.GetFiles(source, pattern))
            {
                File.Copy(file, Path.Combine(target, Path.GetFileName(file)), overwrite);
            }
            foreach (string directory in Directory.GetDirectories(source))
            {
                CopyDirectoryAndSubDirectories(directory, Path.Combine(target, Path.GetFileName(directory)), overwrite, pattern);
            }
        }

        /// <summary>
        /// Deletes the folders under the path that hold nothing, deepest first; the path itself is kept.
        /// </summary>
        public static void DeleteEmptyFolders(string path)
        {
            foreach (string directory in Directory.GetDirectories(path))
            {
                DeleteEmptyFolders(directory);
                if (Directory.GetFileSystemEntries(directory).Length == 0)
                {
                    Directory.Delete(directory);
                }
            }
        }
    }
}
