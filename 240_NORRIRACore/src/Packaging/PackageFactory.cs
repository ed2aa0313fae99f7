using System.IO;
using System.IO.Packaging;

namespace NORRIRA.Core.Packaging
{
    /// <summary>
    /// Opens the packages route files are stored in.
    /// </summary>
    public static class PackageFactory
    {
        public static Package Open(string path, FileMode mode, FileAccess access)
        {
            return Package.Open(path, mode, access);
        }

        /// <summary>
        /// Closes the package without keeping it; the caller removes its file.
        /// </summary>
        public static void Cancel(this Package package)
        {
            package.Close();
        }

        /// <summary>
        /// Closes the package and moves its file into the sub-folder <paramref name="folderName"/>
        /// beside it, e.g. a route that failed to close into its Error folder.
        /// </summary>
        public static void CloseAndMove(this Package package, string fileName, string folderName)
        {
            try
            {
                package.Close();
            }
            finally
            {
                if (File.Exists(fileName))
                {
                    string folder = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(fileName)), folderName);
                    Directory.CreateDirectory(folder);
                    string target = Path.Combine(folder, Path.GetFileName(fileName));
                    if (File.Exists(target))
                    {
                        File.Delete(target);
                    }

                    File.Move(fileName, target);
                }
            }
        }
    }
}
