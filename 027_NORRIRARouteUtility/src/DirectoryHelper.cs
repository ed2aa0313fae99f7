/*
 * Collects logfiles from a mix of chosen files and folders, searching folders recursively on
 * request. Files are sorted into log files and .trl files in two hash sets; after collection every
 * .trl entry is passed to TransactionLoggerHelper.Validate together with the full log file set,
 * and only the log files are returned. Entries found in folders carry BaseFolderPath set to the
 * folder that was chosen, even when they sit in a subfolder.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using NORRIRA.Domain;

namespace NORRIRA.RouteUtility
{
    public sealed class DirectoryHelper
    {
        /// <summary>
        /// Private constructor: the class exposes only static members.
        /// </summary>
        private DirectoryHelper()
        {
        }

        public static ReadOnlyCollection<TrpFileInfo> GetTrpFileInformation(DomainResolver resolver, Collection<FileSystemInfo> filesAndFolders, bool recursive)
        {
            // Duplicates are decided by TrpFileInfo equality, because both collections are hash
            // sets.
            var logFiles = new HashSet<TrpFileInfo>();
            var trlFiles = new HashSet<TrpFileInfo>();

            foreach (FileSystemInfo baseFolder in filesAndFolders)
            {
                var selectedFile = baseFolder as FileInfo;
                if (selectedFile != null)
                {
                    // Directly chosen files are split by extension, case-insensitively: .trl goes
                    // to trlFiles and anything else, whatever its extension, is treated as a log
                    // file; these entries get no BaseFolderPath.
                    if (selectedFile.Extension.Equals(".trl", StringComparison.OrdinalIgnoreCase))
                    {
                        var trlFile = new TrpFileInfo(selectedFile, false, true, false, FileActivityStatus.Created, null);
                        trlFiles.Add(trlFile);
                    }
                    else
                    {
                        logFiles.Add(new TrpFileInfo(selectedFile, false, true, true, FileActivityStatus.Created, null));
                    }
                }
                else
                {
                    var selectedFolder = baseFolder as DirectoryInfo;
                    if (selectedFolder != null)
                    {
                        // The chosen folder's own files are added first; DirSearch then covers
                        // every descendant folder, keeping the chosen folder as the base.
                        AddFromFolder(selectedFolder, selectedFolder.FullName, logFiles, trlFiles);
                        if (recursive)
                        {
                            DirSearch(selectedFolder, selectedFolder.FullName, logFiles, trlFiles);
                        }
                    }
                }
            }

            foreach (TrpFileInfo trlFile in trlFiles)
            {
                // Validation runs only after all inputs are gathered, so each .trl entry is
                // checked against log files from every chosen file and folder.
                TransactionLoggerHelper.Validate(resolver, trlFile, logFiles);
            }

            // Order follows hash set enumeration, which is not guaranteed to match discovery
            // order.
            return new List<TrpFileInfo>(logFiles).AsReadOnly();
        }

        // search all dir's within dirs
        private static void DirSearch(DirectoryInfo baseFolder, string startDir, HashSet<TrpFileInfo> logfiles, HashSet<TrpFileInfo> trlFiles)
        {
            // Depth-first: each subfolder's files are added before its own subfolders are
            // searched.
            foreach (string nd in Directory.GetDirectories(startDir))
            {
                AddFromFolder(baseFolder, nd, logfiles, trlFiles);
                DirSearch(baseFolder, nd, logfiles, trlFiles);
            }
        }

        private static void AddFromFolder(DirectoryInfo baseFolder, string folderName, HashSet<TrpFileInfo> logfiles, HashSet<TrpFileInfo> trlFiles)
        {
            // The *.trp pattern also matches longer extensions beginning with .trp, per the usual
            // Directory.GetFiles rule for three-character extensions.
            foreach (var fileInFolder in Directory.GetFiles(folderName, "*.trp"))
            {
                // always make sure that the recently added file is present and overwrite duplicates from other
                // folders/drivetest routes
                var logfile = new TrpFileInfo(new FileInfo(fileInFolder), false, true, true, FileActivityStatus.Created, null) {BaseFolderPath = baseFolder.FullName};

                // Remove then Add makes the latest equal entry win along with its BaseFolderPath,
                // whereas Add alone on a set would keep the older one.
                logfiles.Remove(logfile);
                logfiles.Add(logfile);
            }

            foreach (var fileInFolder in Directory.GetFiles(folderName, "*.trl").Select(f => new TrpFileInfo(new FileInfo(f), false, true, false, FileActivityStatus.Created, null)))
            {
                // Same replace-on-duplicate rule as above, applied to .trl files.
                fileInFolder.BaseFolderPath = baseFolder.FullName;
                trlFiles.Remove(fileInFolder);
                trlFiles.Add(fileInFolder);
            }
        }
    }
}
