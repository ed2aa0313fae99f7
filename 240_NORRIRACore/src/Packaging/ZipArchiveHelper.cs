using System;
using Ionic.Zip;
using Ionic.Zlib;
using NORRIRA.Core.Synchronization;

namespace NORRIRA.Core.Packaging
{
    /// <summary>
    /// Provides helper methods for compress/decompress resource changes.
    /// </summary>
    internal class ZipArchiveHelper
    {
        private ZipArchiveHelper()
        {
        }

        /// <summary>
        /// Creates a compressed archive from the specified <see cref="FolderPackage"/>, 
        /// compressing all changes set to perform.
        /// </summary>
        /// <param name="fromPackage">The <see cref="FolderPackage"/> with the changes to compress.</param>
        /// <param name="progressHandler">An <see cref="EventHandler"/> to invoke when an item is compressed.</param>
        public static void CreateZipArchive(FolderPackage fromPackage, EventHandler<ProgressChangedEventArgs> progressHandler)
        {
            using (var zipFile = new ZipFile(fromPackage.ZipArchiveName))
            {
                zipFile.CompressionLevel = CompressionLevel.None;
                if (progressHandler != null)
                {
                    zipFile.SaveProgress +=
                        (sender, args) =>
                            {
                                if (args.EventType == ZipProgressEventType.Saving_AfterWriteEntry)
                                {
                                    progressHandler(sender,
                                                    new ProgressChangedEventArgs(
                                                        new ProgressReport(
                                                            (int)
                                                            (args.EntriesSaved/(float) args.EntriesTotal*100),
                                                            args.CurrentEntry.ToString()), null));
                                }
                            };
                }
                zipFile.AddDirectory(fromPackage.PackageName, String.Empty);
                zipFile.Save();
            }
        }

    }
}
