/*
 * Backs a list of search matches: Prism DelegateCommands take the selected TrpInfo items and put
 * their paths or files on the clipboard, copy them to a folder, delete them, open Explorer on one
 * file, or export their tracks to GPX. CurrentRule follows SelectedSearchRuleChangedEvent, and a
 * successful delete removes the entry from that rule's Matches. Per-file copy and delete failures
 * are gathered into one text, then published through UserNotificationEvent and traced. The copy
 * folder is read from RouteFinderConfigurationSettings and saved back to it. RaiseSelectionChanged
 * forwards a selection to other subscribers through LogfileSelectionChangedEvent.
 */
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Mvvm;
using Microsoft.Practices.Prism.PubSubEvents;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using NORRIRA.Core.Trace;
using NORRIRA.RouteFinder.Common;
using NORRIRA.RouteFinder.Common.Events;
using NORRIRA.RouteFinder.Common.Settings;
using NORRIRA.RouteFinder.SearchResult.Properties;

namespace NORRIRA.RouteFinder.SearchResult.ViewModels
{
    public class SearchResultViewModel : BindableBase
    {
        private readonly ISearchManager searchManager;
        private readonly IDialogService dialogService;
        private readonly SelectedSearchRuleChangedEvent selectedSearchRuleChangedEvent;
        private readonly LogfileSelectionChangedEvent logfileSelectionChangedEvent;
        private readonly UserNotificationEvent userNotificationEvent;
        /// <summary>
        /// Set only through CurrentRule, which the event subscription updates; it stays null until
        /// the first SelectedSearchRuleChangedEvent is received.
        /// </summary>
        private ISearchRule currentRule;

        /// <summary>
        /// Initializes a new instance of the <see cref="SearchResultViewModel" /> class.
        /// </summary>
        /// <param name="searchManager">The search manager.</param>
        /// <param name="eventAggregator">The event aggregator.</param>
        /// <param name="dialogService">The dialog service.</param>
        public SearchResultViewModel(ISearchManager searchManager, IEventAggregator eventAggregator, IDialogService dialogService)
        {
            this.searchManager = searchManager;
            this.dialogService = dialogService;

            // The IList handlers cast every item to TrpInfo, so an item of any other type throws
            // InvalidCastException; only the delete and export handlers catch it.
            CopyFileToClipCommand = new DelegateCommand<IList>(OnCopyFileToClip);
            CopyFileToFolderCommand = new DelegateCommand<IList>(OnCopyFileToFolder);
            CopyToClipCommand = new DelegateCommand<IList>(OnCopyToClip);
            OpenInExplorerCommand = new DelegateCommand<string>(OnOpenInExplorer);
            DeleteFilesCommand = new DelegateCommand<IList>(OnDeleteFiles);
            ExportToGpxCommand = new DelegateCommand<IList>(OnExportToGpx);

            this.selectedSearchRuleChangedEvent = eventAggregator.GetEvent<SelectedSearchRuleChangedEvent>();
            // SetProperty stores the rule and raises PropertyChanged for CurrentRule only when the
            // new value differs from the current one.
            this.selectedSearchRuleChangedEvent.Subscribe(args => this.CurrentRule = args.Rule);

            // Both events are fetched once here and reused by RaiseSelectionChanged and by the
            // error and result notifications.
            this.logfileSelectionChangedEvent = eventAggregator.GetEvent<LogfileSelectionChangedEvent>();
            this.userNotificationEvent = eventAggregator.GetEvent<UserNotificationEvent>();
        }

        /// <summary>
        /// Gets or sets the current rule.
        /// </summary>
        /// <value>The current rule.</value>
        public ISearchRule CurrentRule
        {
            get { return this.currentRule; }
            set { this.SetProperty(ref this.currentRule, value, "CurrentRule"); }
        }

        /// <summary>
        /// Gets or sets the copy to clip command.
        /// </summary>
        /// <value>The copy to clip command.</value>
        public DelegateCommand<IList> CopyToClipCommand
        {
            get { return copyToClipCommand; }
            set { copyToClipCommand = value; }
        }

        private DelegateCommand<IList> copyToClipCommand;

        /// <summary>
        /// Gets or sets the open in explorer command.
        /// </summary>
        /// <value>The open in explorer command.</value>
        public DelegateCommand<string> OpenInExplorerCommand
        {
            get { return openInExplorerCommand; }
            set { openInExplorerCommand = value; }
        }

        private DelegateCommand<string> openInExplorerCommand;

        /// <summary>
        /// Gets or sets the copy file to clip commands.
        /// </summary>
        /// <value>The copy file to clip commands.</value>
        public DelegateCommand<IList> CopyFileToClipCommand
        {
            get { return copyFileToClipCommand; }
            set
            {
                copyFileToClipCommand = value;
            }
        }

        private DelegateCommand<IList> copyFileToClipCommand;

        /// <summary>
        /// Gets or sets the copy file to folder commands.
        /// </summary>
        /// <value>The copy file to folder commands.</value>
        public DelegateCommand<IList> CopyFileToFolderCommand
        {
            get { return copyFileToFolderCommand; }
            set
            {
                copyFileToFolderCommand = value;
            }
        }

        private DelegateCommand<IList> copyFileToFolderCommand;

        /// <summary>
        /// Gets or sets the delete file commands.
        /// </summary>
        /// <value>The delete file commands.</value>
        public DelegateCommand<IList> DeleteFilesCommand
        {
            get { return deleteFilesCommand; }
            set
            {
                deleteFilesCommand = value;
            }
        }

        private DelegateCommand<IList> deleteFilesCommand;

        /// <summary>
        /// Gets or sets the export to gpx commands.
        /// </summary>
        /// <value>The export to gpx commands.</value>
        public DelegateCommand<IList> ExportToGpxCommand
        {
            get { return exportToGpxCommand; }
            set
            {
                exportToGpxCommand = value;
            }
        }

        private DelegateCommand<IList> exportToGpxCommand;

        /// <summary>
        /// Wraps the given selection in event args and publishes it on
        /// LogfileSelectionChangedEvent.
        /// </summary>
        internal void RaiseSelectionChanged(IEnumerable<TrpInfo> selection)
        {
            this.logfileSelectionChangedEvent.Publish(new LogfileSelectionChangedEventArgs(selection));
        }

        /// <summary>
        /// Static, so the value is shared through the settings singleton; the setter saves the
        /// settings on every assignment, so each folder chosen in the copy dialog is persisted at
        /// once.
        /// </summary>
        private static string CopyPath
        {
            get { return RouteFinderConfigurationSettings.Instance.CopyPath; }
            set
            {
                RouteFinderConfigurationSettings.Instance.CopyPath = value;
                RouteFinderConfigurationSettings.Instance.Save();
            }
        }

        /// <summary>
        /// Paths that are not existing files are ignored, and File.Exists is false for directories;
        /// the "/select," switch makes Explorer open the containing folder with the file
        /// highlighted.
        /// </summary>
        private static void OnOpenInExplorer(string path)
        {
            if (File.Exists(path))
            {
                // Combine the arguments together
                // it doesn't matter if there is a space after ','
                string argument = "/select, " + path;

                System.Diagnostics.Process.Start("explorer.exe", argument);
            }
        }

        private static void OnCopyFileToClip(IList files)
        {
            // The count check keeps an empty selection from replacing the clipboard contents with
            // an empty file drop list.
            if (files.Count > 0)
            {
                StringCollection fileCollection = new StringCollection();

                foreach (TrpInfo file in files)
                {
                    fileCollection.Add(file.TrpPath.FullName);
                }

                Clipboard.SetFileDropList(fileCollection);
            }
        }

        /// <summary>
        /// Puts the full paths on the clipboard as text, one per line, with a line break after each
        /// one; for example, two files give "C:\a.trp", a newline, "C:\b.trp" and a newline.
        /// </summary>
        private static void OnCopyToClip(IList files)
        {
            StringBuilder collection = new StringBuilder();

            foreach (TrpInfo file in files)
            {
                collection.AppendLine(file.TrpPath.FullName);
            }

            Clipboard.SetText(collection.ToString());
        }

        private void OnDeleteFiles(IList files)
        {
            // Nothing happens unless the user confirms the dialog.
            if (this.dialogService.IsUserActionConfirmed(Resource.DeleteFilesConfirmationMessage, Resource.DeleteFilesConfirmationCaption))
            {
                try
                {
                    // Create a copy of our file list to work with.
                    List<TrpInfo> filesCollection = new List<TrpInfo>(files.Cast<TrpInfo>());
                    StringBuilder errorMesssage = new StringBuilder();

                    // The loop runs over the snapshot, so changes to the passed list while entries
                    // are removed from Matches do not affect the iteration.
                    foreach (TrpInfo file in filesCollection)
                    {
                        try
                        {
                            // The file is deleted before its entry is removed, so a file that
                            // cannot be deleted stays in Matches. If CurrentRule is null, the
                            // Remove call throws after the file is already gone, and that file is
                            // reported in the failure text.
                            File.Delete(file.TrpPath.FullName);
                            this.CurrentRule.Matches.Remove(file);
                        }
                        catch (Exception ex)
                        {
                            // Each failure adds one sentence with the path and the exception
                            // message, so a single notification can list several files.
                            errorMesssage.Append(string.Format(CultureInfo.InvariantCulture, "Failed to delete: {0} {1}. ", file.TrpPath, ex.Message));
                        }
                    }

                    // The user is notified and the trace is written once, and only when at least
                    // one file failed.
                    if (!string.IsNullOrEmpty(errorMesssage.ToString()))
                    {
                        userNotificationEvent.Publish(new UserNotificationEventArgs(Resource.ErrorDeleteFilesMessage, errorMesssage.ToString(), UserNotificationType.Error, TimeSpan.FromSeconds(0)));
                        LogMessage(Resource.ErrorDeleteFilesMessage, errorMesssage.ToString(), TraceEventType.Error);
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions outside the per-file try, such as a failed cast while building
                    // the snapshot, are only traced and never shown to the user.
                    Tracer.Write(TraceCategory.SeachResult, TraceEventType.Error, "Failed to add file to copy path: {0}", ex.ToString());
                }
            }
        }

        private void OnCopyFileToFolder(IList files)
        {
            // The dialog opens at the stored copy folder. If it is cancelled (null), CopyPath
            // keeps its old value and the files are still copied there.
            var dir = dialogService.ShowDirectorySelectDialog(new DirectoryInfo(CopyPath));

            if (dir != null)
            {
                CopyPath = dir.FullName;
            }

            var errorMesssage = new StringBuilder();

            foreach (TrpInfo file in files)
            {
                try
                {
                    // The target is the copy folder joined with the file name, and existing files
                    // are overwritten; for example, CopyPath "D:\Trips" and source "C:\logs\a.trp"
                    // give "D:\Trips\a.trp".
                    File.Copy(file.TrpPath.FullName, string.Format(CultureInfo.InvariantCulture, @"{0}\{1}", CopyPath, file.TrpPath.Name), true);
                }
                catch (Exception ex)
                {
                    errorMesssage.Append(string.Format(CultureInfo.InvariantCulture, "Failed to copy: {0} {1}. ", file.TrpPath, ex.Message));
                }
            }

            if (!string.IsNullOrEmpty(errorMesssage.ToString()))
            {
                userNotificationEvent.Publish(new UserNotificationEventArgs(Resource.ErrorCopyFilesMessage, errorMesssage.ToString(), UserNotificationType.Error, TimeSpan.FromSeconds(0)));
                LogMessage(Resource.ErrorCopyFilesMessage, errorMesssage.ToString(), TraceEventType.Error);
            }
        }

        private void OnExportToGpx(IList files)
        {
            try
            {
                var fileCollection = new List<TrpInfo>(files.Cast<TrpInfo>());
                var first = fileCollection.FirstOrDefault();
                // The dialog starts in the first selected file's directory, or with null when the
                // selection is empty or that file has no directory name.
                var hasPath = first != null && first.TrpPath != null && first.TrpPath.DirectoryName != null;
                var initDir = hasPath ? new DirectoryInfo(first.TrpPath.DirectoryName) : null;

                var dir = dialogService.ShowDirectorySelectDialog(initDir);

                if (dir == null)
                {
                    // Cancelling the dialog ends the export without any notification.
                    return;
                }

                // Each track is written to the chosen folder under its own name with a .gpx
                // extension, so "a.trp" becomes "a.gpx". Sum counts only the calls that return
                // true, and an exception from one export skips the remaining files and goes to the
                // catch below.
                var success = fileCollection.Sum(file => file.ExportTrackToGpx(new FileInfo(Path.ChangeExtension(Path.Combine(dir.FullName, file.TrpPath.Name), ".gpx"))) ? 1 : 0);

                // With 5 files selected and 3 exported, msg1 reports 3 files and msg2 reports 2
                // failures. An empty selection, or a run where no export succeeded, gives the
                // error message instead.
                if (success > 0)
                {
                    var msg1 = string.Format(CultureInfo.InvariantCulture, Resource.SuccessExportToGpxMessage, success, FilesOrFile(success));
                    var failed = fileCollection.Count - success;
                    var msg2 = failed > 0
                        ? string.Format(CultureInfo.InvariantCulture, Resource.FailedExportToGpxMessage, failed, FilesOrFile(failed))
                        : string.Empty;

                    userNotificationEvent.Publish(new UserNotificationEventArgs(msg1, msg2, UserNotificationType.Info, TimeSpan.FromSeconds(0)));
                }
                else
                {
                    userNotificationEvent.Publish(new UserNotificationEventArgs(Resource.ErrorExportToGpxMessage, string.Empty, UserNotificationType.Error, TimeSpan.FromSeconds(0)));
                }
            }
            catch (Exception ex)
            {
                Tracer.Write(TraceCategory.SeachResult, TraceEventType.Error, "Failed to export to Gpx files: {0}", ex.ToString());
            }
        }

        /// <summary>
        /// Passes additionalMessage as the only argument in the array given to Tracer.Write,
        /// together with the resource message, under the SeachResult category.
        /// </summary>
        private static void LogMessage(string message, string additionalMessage, TraceEventType traceEventType)
        {
            Tracer.Write(TraceCategory.SeachResult, traceEventType, message, new[] { additionalMessage });
        }

        /// <summary>
        /// Counts above 1 return the plural resource text; 1, and also 0 or negative counts, return
        /// the singular text. The callers here only pass positive counts.
        /// </summary>
        private static string FilesOrFile(int numberOfFiles)
        {
            if (numberOfFiles > 1)
            {
                return Resource.Files;
            }
            else
            {
                return Resource.File;
            }
        }
    }
}
