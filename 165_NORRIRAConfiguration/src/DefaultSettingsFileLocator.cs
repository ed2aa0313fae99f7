/*
 * Finds the settings file for a settings type. A file next to the executable wins; otherwise the
 * copy embedded as a resource in the settings type's assembly is extracted to a temp cache. That
 * cache is re-extracted only when it is older than the assembly. The extracted copy is stamped
 * with the assembly's write time, so later lookups treat it as current. A shared lock stops
 * concurrent lookups from comparing and extracting at the same time.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;

namespace NORRIRA.Configuration
{
    internal class DefaultSettingsFileLocator
    {
        /// <summary>
        /// Guards the compare-and-extract step on the temp cache across threads.
        /// </summary>
        private static readonly object SyncRoot = new object();

        public static string GetExeFilePath(Type settingsType, string appConfigPath, string configFileName)
        {
            // Look first for the file where the exe is.
            string exeFile = Path.Combine(appConfigPath, configFileName);
            if (File.Exists(exeFile))
            {
                return exeFile;
            }

            // Use the temp location as cache
            var cachedFile = Path.Combine(FileLocator.Instance.TempPath, configFileName);
            var assemblyPath = settingsType.Assembly.Location;

            lock (SyncRoot)
            {
                // A missing cache file reports a write time far in the past, so it counts as older
                // than the assembly and triggers extraction.
                if (ShouldUpdateCachedItem(cachedFile, assemblyPath))
                {
                    var fileNameFromResource = GetFileFromResource(settingsType, configFileName);
                    // If the resource is absent or the write failed, the path beside the
                    // executable is returned even though that file does not exist.
                    if (!string.IsNullOrEmpty(fileNameFromResource))
                    {
                        exeFile = fileNameFromResource;
                    }
                }
                else
                {
                    exeFile = cachedFile;
                }
            }

            return exeFile;
        }

        private static string GetFileFromResource(Type settingsType, string configFileName)
        {
            var assembly = settingsType.Assembly;
            string fileName = string.Empty;
            try
            {
                var diskFilename = Path.Combine(FileLocator.Instance.TempPath, configFileName);
               // The manifest resource is looked up by the bare config file name, so it must be
               // embedded under exactly that name.
               using (Stream stream = assembly.GetManifestResourceStream(configFileName))
               {
                    if (stream != null)
                    {
                        using (StreamReader sr = new StreamReader(stream))
                        {
                            using (var sw = new StreamWriter(File.Create(diskFilename)))
                            {
                                sw.Write(sr.ReadToEnd());
                                fileName = diskFilename;
                            }

                            // Copying the assembly's timestamp makes the cache equal to the
                            // assembly, not older, so ShouldUpdateCachedItem returns false until
                            // the assembly's write time changes.
                            File.SetLastWriteTimeUtc(diskFilename, File.GetLastWriteTimeUtc(assembly.Location));
                        }
                    }
                }
            }
            catch (IOException)
            {
                // Really don't care, not nice but could be acceptable
            }

            return fileName;
        }

        private static bool ShouldUpdateCachedItem(string cachedPath, string assemblyPath)
        {
            bool result = false;
            try
            {
                result = File.GetLastWriteTimeUtc(cachedPath) < File.GetLastWriteTimeUtc(assemblyPath);
            }
            catch (PathTooLongException ex)
            {
                // Rethrows the path-length failure with both paths in the message; other
                // exceptions propagate unchanged.
                var message = string.Format(CultureInfo.CurrentCulture, "Path is too long (cached path: {0}, assembly path: {1})", cachedPath, assemblyPath);
                throw new PathTooLongException(message, ex);
            }

            return result;
        }
    }
}
