/*
 * Static helpers for the decrypt workflow: copying .trl files into the output location, naming
 * generated report files, and checking that RouteStore can open a logfile.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using NORRIRA.Route.Storage;
using NORRIRA.RouteUtility.Properties;

namespace NORRIRA.RouteUtility
{
    internal static class DecryptUtilityHelper
    {
        /// <summary>
        /// Copies in two passes and never overwrites an existing destination: the explicitly added
        /// paths go flat into outputFolder by file name, then each logfile whose
        /// HasTrFileInformation is true has its TrlFileInfo copied next to that logfile's output
        /// file. A missing destination folder is created only when keepFolderStructure is true.
        /// </summary>
        internal static void CopyTrlFilesToOutputFolder(DirectoryInfo outputFolder, ReadOnlyCollection<TrpFileInfo> logfileList, List<String> trlFilesAddedWithAddFiles, bool keepFolderStructure)
        {
            foreach (String filePath in trlFilesAddedWithAddFiles)
            {
                String destPath = Path.Combine(outputFolder.FullName, new FileInfo(filePath).Name);
                if (!File.Exists(destPath))
                {
                    File.Copy(filePath, destPath);
                }
            }

            foreach (TrpFileInfo logFile in logfileList)
            {
                if (logFile.HasTrFileInformation())
                {
                    var file = logFile.GetOutputFile(outputFolder.FullName, keepFolderStructure);
                    if (file.Directory != null && !file.Directory.Exists)
                    {
                        if (keepFolderStructure)
                        {
                            file.Directory.Create();
                        }
                    }
                    if (file.DirectoryName != null)
                    {
                        var destPath = Path.Combine(file.DirectoryName, logFile.TrlFileInfo.Name);
                        if (!File.Exists(destPath))
                        {
                            File.Copy(logFile.TrlFileInfo.FullName, destPath);
                        }
                    }
                }
            }
        }

        internal static String GenerateFileName()
        {
            // The pattern uses a 12-hour clock with an AM/PM marker under invariant culture, so a
            // time of 2:05:09 PM gives a name ending in _02-05-09-PM.xlsx.
            return "Generated_Report_" + String.Format(CultureInfo.InvariantCulture, "{0:yyyy-MM-dd_hh-mm-ss-tt}", DateTime.Now) + ".xlsx";
        }

        internal static string VerifyLogfileCanBeOpened(string logfile)
        {
            var errorMessage = string.Empty;
            try
            {
                // The store is opened and disposed at once; only whether the open succeeds
                // matters.
                using (RouteStore.Open(logfile, false))
                {
                }
            }
            catch (IOException io)
            {
                errorMessage = io.Message;
            }

            if (!string.IsNullOrEmpty(errorMessage))
            {
                // The exception text is replaced by a resource message formatted with the logfile
                // path; exception types other than IOException are not caught and propagate.
                errorMessage = string.Format(CultureInfo.CurrentCulture, Resources.CouldNotOpenLogfile, logfile);
            }

            // An empty string means the file opened.
            return errorMessage;
        }
    }
}
