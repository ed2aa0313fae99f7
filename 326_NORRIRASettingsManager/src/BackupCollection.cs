/*
 * Builds a list of backups from the subdirectories of the user configuration folder and copies a
 * chosen backup's files back into that folder. Update clears the collection, then adds one
 * BackupItem per subdirectory whose name carries a number after "backup", reading that number as
 * DateTime ticks. Restore works on the same folder: backups sit inside the live directory they
 * restore into. The constructor calls Update, so a new collection already reflects the disk, and
 * Update must be called again after backups are added or removed.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;

using NORRIRA.Configuration;
using NORRIRA.Core.ExceptionHandling;
using NORRIRA.Core.Trace;
using NORRIRA.SettingsManager.Properties;

namespace NORRIRA.SettingsManager
{
    /// <summary>
    /// Maintain a collection of backups.
    /// </summary>
    /// <remarks>
    /// A backup consists of a directory containing some files.
    /// </remarks>
    public class BackupCollection : ObservableCollection<BackupItem>
    {
        /// <summary>
        /// Pattern of the backup directory name.
        /// </summary>
        private const string DirectoryNamePattern = @"backup.(?<Timestamp>[0-9]+)";
        private const string BackupFilter = "backup.*";

        /// <summary>
        /// Constructor.
        /// </summary>
        public BackupCollection()
        {
            // Reads the file system at construction, so creating the collection can show an error
            // message if a backup name cannot be converted.
            this.Update();
        }

        /// <summary>
        /// Update the collection based upon the current state of the backup directory.
        /// </summary>
        ///<remarks>
        /// The date when the backup as happened is returned on the backup directory name suffix.
        ///</remarks>
        [UseCase(UseCaseID.U02)]
        public void Update()
        {
            // Clearing first keeps repeated calls from duplicating entries, and leaves the
            // collection empty when the configuration folder does not exist.
            this.Clear();
            if (Directory.Exists(FileLocator.Instance.UserConfigPath))
            {
                // One try block surrounds the whole loop, so the first bad name stops the scan:
                // items added before it stay, and later directories are skipped.
                try
                {
                    var backupDir = new DirectoryInfo(FileLocator.Instance.UserConfigPath);
                    DirectoryInfo[] backups = backupDir.GetDirectories(BackupFilter);
                    foreach (DirectoryInfo backup in backups)
                    {
                        System.Text.RegularExpressions.Match match = System.Text.RegularExpressions.Regex.Match(backup.Name, DirectoryNamePattern, RegexOptions.IgnoreCase);
                        if (match.Success)
                        {
                            string timestamp = match.Groups["Timestamp"].Value;
                            // The digits are DateTime ticks; for example "backup.42" gives a date
                            // 42 ticks after the start of DateTime's range. A digit string too
                            // long for a long throws OverflowException here.
                            long timestampValue = long.Parse(
                                timestamp, CultureInfo.InvariantCulture);
                            // A tick count above DateTime.MaxValue.Ticks throws
                            // ArgumentOutOfRangeException, handled below.
                            DateTime backupDate = new DateTime(timestampValue);
                            this.Add(new BackupItem(backupDate, backup.FullName));
                        }
                    }
                }
                catch (FormatException ex)
                {
                    string message = string.Format(CultureInfo.CurrentCulture,
                        Resources.BackupInitializationErrorMessage, ex.Message);
                    MessageHelper.ShowError(Resources.ErrorCaption, message);
                    Tracer.Write(TraceCategory.SettingsManagerSystem, TraceEventType.Fail, message);
                }
                catch (OverflowException ex)
                {
                    string message = string.Format(CultureInfo.CurrentCulture,
                        Resources.BackupInitializationErrorMessage, ex.Message);
                    MessageHelper.ShowError(Resources.ErrorCaption, message);
                    Tracer.Write(TraceCategory.SettingsManagerSystem, TraceEventType.Fail, message);
                }
                catch (ArgumentOutOfRangeException ex)
                {
                    string message = string.Format(CultureInfo.CurrentCulture,
                        Resources.BackupInitializationErrorMessage, ex.Message);
                    MessageHelper.ShowError(Resources.ErrorCaption, message);
                    Tracer.Write(TraceCategory.SettingsManagerSystem, TraceEventType.Fail, message);
                }
            }
        }

        /// <summary>
        /// Restore the backup to the live directory.
        /// </summary>
        /// <param name="backupItem">The backup to restore.</param>
        [UseCase(UseCaseID.U02)]
        public static void Restore(BackupItem backupItem)
        {
            string liveDir = FileLocator.Instance.UserConfigPath;
            // Nothing happens for a null item, a missing backup folder, or a missing live folder.
            if (backupItem != null && Directory.Exists(backupItem.Location))
            {
                if (Directory.Exists(liveDir))
                {
                    FileInfo[] files;
                    // first delete all files in live dir
                    var liveDirInfo = new DirectoryInfo(liveDir);
                    // GetFiles lists only top-level files, so subdirectories, including the backup
                    // directories themselves, survive the deletion.
                    files = liveDirInfo.GetFiles();
                    foreach (var file in files)
                    {
                        // Deleting before copying ensures files absent from the backup do not
                        // remain in the live folder afterwards.
                        file.Delete();
                    }

                    // copy the backup
                    var backupDirInfo = new DirectoryInfo(backupItem.Location);
                    files = backupDirInfo.GetFiles();
                    foreach (var file in files)
                    {
                        string destFileName = Path.Combine(liveDir, file.Name);
                        // Overwrite is set, so a file with the same name in the live folder is
                        // replaced.
                        file.CopyTo(destFileName, true);
                    }
                }
            }
        }
    }
}
