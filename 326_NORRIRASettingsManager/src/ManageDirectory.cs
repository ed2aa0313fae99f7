/*
 * Static helpers for backup folders: building a new backup path under the user configuration
 * folder, emptying a directory of its files, and copying one directory's files into another. The
 * two file operations run on the thread pool through Task.Run and return awaitable tasks. Both
 * work only on the top level of a directory, so subdirectories are neither deleted nor copied.
 * Per-file errors are written to the settings manager trace category instead of being thrown, but
 * each method catches different exception types.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading.Tasks;
using NORRIRA.Configuration;
using NORRIRA.Core.Trace;

namespace NORRIRA.SettingsManager
{
    internal static class ManageDirectory
    {
        /// <summary>
        /// The folder name is the current local time in ticks, formatted invariantly, so a later
        /// backup gets a larger numeric name; two calls within the same tick would produce the same
        /// path.
        /// </summary>
        public static string GenerateBackupDirectory()
        {
            // NOTE: Assumes the settings name has been set prior to this call.
            //       This is usually done during construction of the Settings
            //       object.
            return Path.Combine(
                 FileLocator.Instance.UserConfigPath
                 , string.Format(CultureInfo.InvariantCulture, "{0}", DateTime.Now.Ticks));
        }

        /// <summary>
        /// Removes the files in the specified directory but leaves the immediate directory.
        /// </summary>
        public static async Task RemoveFilesFromDirectoryAsync(string path)
        {
            // Move it to a seperate Task for async processing. 
            await Task.Run(() =>
            {
                // A missing directory is treated as already empty and is not created.
                if (!Directory.Exists(path))
                {
                    return;
                }

                var files = Directory.GetFiles(path);

                // Each failed delete is traced and skipped, so one locked file does not stop the
                // remaining files from being removed.
                foreach (var file in files)
                {
                    try
                    {
                        File.Delete(file);
                    }
                    catch (FileNotFoundException fnfe)
                    {
                        Tracer.Write(TraceCategory.SettingsManager, TraceEventType.Error, fnfe.ToString());
                    }
                    catch (IOException ioe)
                    {
                        Tracer.Write(TraceCategory.SettingsManager, TraceEventType.Error, ioe.ToString());
                    }
                }
            });
        }

        public static async Task<bool> CopyDirectoryAsync(string strSrceDir, string strDestDir)
        {
            return await Task.Run(() =>
            {
                try
                {
                    var srceDir = new DirectoryInfo(strSrceDir);
                    var destDir = new DirectoryInfo(strDestDir);
                    
                    // DirectoryInfo.Create also creates any missing parent folders of the
                    // destination.
                    if (!destDir.Exists)
                    {
                        destDir.Create();
                    }

                    // Copy files
                    foreach (FileInfo fileOfsrceDir in srceDir.GetFiles())
                    {
                        // Passing true overwrites a file of the same name already in the
                        // destination.
                        fileOfsrceDir.CopyTo(Path.Combine(destDir.FullName, fileOfsrceDir.Name), true);
                    }

                    // True is returned only after every file is copied; a FileNotFoundException
                    // gives false, and other exception types are not caught here, so they fault
                    // the returned task.
                    return true;
                }
                catch (FileNotFoundException fnfe)
                {
                    Tracer.Write(TraceCategory.SettingsManager, TraceEventType.Error, "{0}", fnfe.ToString());
                    return false;
                }
            });
        }
    }
}
