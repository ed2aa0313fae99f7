using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using NORRIRA.Core.Trace;

namespace NORRIRA.RouteFinder.Common
{
    /// <summary>
    /// Enumerates files in a folder supporting a search pattern and spanning subfolders, skipping
    /// folders that cannot be accessed.
    /// </summary>
    public static class SafeFileEnumerator
    {
        #region Methods 

        /// <summary>
        /// Enumerates all subdirectories of the tpt root folder,
        /// possibly in search of .Route files.
        /// </summary>
        /// <param name="parentDirectory">The folder name.</param>
        /// <param name="searchPattern">The filter configuration.</param>
        /// <param name="searchOpt">
        /// Indicates whether or not to enumerate all directories and their subdirectories within
        /// the tpt directory(including the root directory).
        /// </param>
        /// <param name="cancellationToken">A token to signal cancellation of the search.</param>
        /// <returns>All subdirectories within the given folder.</returns>
        /// <exception cref="System.ArgumentException">parentDirectory is empty or contains invalid characters.</exception>
        public static IEnumerable<string> EnumerateDirectories(string parentDirectory, string searchPattern, SearchOption searchOpt, CancellationToken cancellationToken)
        {
            try
            {
                IEnumerable<string> dirsInDir = Enumerable.Empty<string>();

                if (searchOpt == SearchOption.AllDirectories)
                {
                    IEnumerable<string> folders = Directory.EnumerateDirectories(parentDirectory);
                    dirsInDir = folders.SelectMany(x =>
                        SafeFileEnumerator.EnumerateDirectories(x, searchPattern,
                        searchOpt, cancellationToken));
                }

                return dirsInDir.Concat(Directory.EnumerateDirectories(parentDirectory, searchPattern));
            }
            // Ignore folders for which we do not have permissions.
            catch (UnauthorizedAccessException e)
            {
                Tracer.Write(TraceCategory.Error, TraceEventType.Critical, "Could not file with path {0} because of {1}.", parentDirectory, e.Message);
                return Enumerable.Empty<string>();
            }
            // Ignore folders which no longer exist (in case of any deletions during search).
            catch (DirectoryNotFoundException e)
            {
                Tracer.Write(TraceCategory.Error, TraceEventType.Critical, "Could not file with path {0} because of {1}.", parentDirectory, e.Message);
                return Enumerable.Empty<string>();
            }
            catch (PathTooLongException e)
            {
                Tracer.Write(TraceCategory.Error, TraceEventType.Critical, "Could not file with path {0} because of {1}.", parentDirectory, e.Message);
                return Enumerable.Empty<string>();
            }
        }

        /// <summary>
        /// Enumerates all files within the tpt folder that match the search pattern, optionally recursively.
        /// </summary>
        /// <param name="path">The folder name.</param>
        /// <param name="searchPattern">The filter configuration.</param>
        /// <param name="searchOpt">
        /// Indicates whether or not to enumerate all files within the 
        /// tpt directory and its subdirectories (including the root diretory).
        /// </param>
        /// <param name="cancellationToken">A token to signal cancellation of the search.</param>
        /// <returns>An enumerator to iterate over all matching file names.</returns>
        /// <exception cref="System.ArgumentException">path is empty or contains invalid characters.</exception>
        public static IEnumerable<string> EnumerateFiles(string path, string searchPattern, SearchOption searchOpt, CancellationToken cancellationToken)
        {
            try
            {
                if (cancellationToken.IsCancellationRequested)
                {
                    return Enumerable.Empty<string>();
                }

                IEnumerable<string> filesInDir = Enumerable.Empty<string>();

                if (searchOpt == SearchOption.AllDirectories)
                {
                    IEnumerable<string> directories = Directory.EnumerateDirectories(path);
                    filesInDir = directories.SelectMany(x => SafeFileEnumerator.EnumerateFiles(x, searchPattern,
                        searchOpt, cancellationToken));
                }

                return filesInDir.Concat(Directory.EnumerateFiles(path, searchPattern));
            }
            // Ignore folders for which we do not have permissions.
            catch (UnauthorizedAccessException e)
            {
                Tracer.Write(TraceCategory.Error, TraceEventType.Critical, "Could not file with path {0} because of {1}.", path, e.Message);
                return Enumerable.Empty<string>();
            }
            // Ignore folders which no longer exist (in case of any deletions during search).
            catch (DirectoryNotFoundException e)
            {
                Tracer.Write(TraceCategory.Error, TraceEventType.Critical, "Could not file with path {0} because of {1}.", path, e.Message);
                return Enumerable.Empty<string>();
            }
            catch (PathTooLongException e)
            {
                Tracer.Write(TraceCategory.Error, TraceEventType.Critical, "Could not file with path {0} because of {1}.", path, e.Message);
                return Enumerable.Empty<string>();
            }
        }

        #endregion Methods 
    }

}
