using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Text;
using System.ComponentModel;
using NORRIRA.RouteUtility.Actions;

namespace NORRIRA.RouteUtility
{
    /// <summary>
    /// Interaction logic for UnattendedModeDialog.xaml
    /// </summary>
    [SuppressMessage("Microsoft.ApiDesignGuidelines", "CA1063", Justification = "Dialog is disposed via Access.")]
    public partial class UnattendedModeDialog
    {
        /// <summary>
        /// The event handler for the Cancel button click event.
        /// </summary>
        public event EventHandler CancelClicked;

        /// <summary>
        /// The complete list of process results.
        /// </summary>
        public List<ProcessResult> Results { get; private set; }

        /// <summary>
        /// Holds results not yet written to the result file. Only FlushResults clears it. Warnings
        /// and failures in it are still open to UpdateResult, so the label counts them apart from
        /// flushed ones.
        /// </summary>
        private readonly List<ProcessResult> resultsSinceLastFlush = new List<ProcessResult>();
        private readonly string fileName;

        /// <summary>
        /// Provides the delegate for IncreasePendingCount().
        /// </summary>
        public Action DelegateIncreasePendingCount
        {
            get
            {
                // Each get wraps the method in a new delegate. The handler passes these to
                // Dispatcher.Invoke from its worker thread.
                return IncreasePendingCount;
            }
        }

        /// <summary>
        /// Provides the delegate for SetCurrentStatus().
        /// </summary>
        public Action<UnattendedModeStatus> DelegateSetCurrentStatus
        {
            get
            {
                return SetCurrentStatus;
            }
        }

        /// <summary>
        /// Provides the delegate for AddResult().
        /// </summary>
        public Action<ProcessResult> DelegateAddResult
        {
            get
            {
                return AddResult;
            }
        }

        /// <summary>
        /// Provides the delegate for FlushResultFile().
        /// </summary>
        public Action DelegateFlushResultFile
        {
            get
            {
                return FlushResultFile;
            }
        }

        /// <summary>
        /// Provides the delegate for UpdateResult().
        /// </summary>
        public Action<TrpFileInfo> DelegateUpdateResult
        {
            get
            {
                return UpdateResult;
            }
        }

        /// <summary>
        /// Initializes a new UnattendedModeDialog instance.
        /// </summary>
        /// <param name="outputFolder">The output folder where the result file should be created in.</param>
        public UnattendedModeDialog(string outputFolder)
        {
            InitializeComponent();
            // May be null. In that case FlushResults writes nothing and never clears the unflushed
            // list.
            this.fileName = ResultFileHandler.CreateResultsFile(outputFolder);
        }

        /// <summary>
        /// Sets the number of actively monitored folders.
        /// </summary>
        /// <param name="folderCount">The number of folders.</param>
        /// <param name="recursive">If the recursive mode is enabled.</param>
        public void SetNumberOfMonitoredFolders(int folderCount, bool recursive)
        {
            // With 3 folders this shows "3", or "3 (+subfolders)" when recursive.
            string label = "{0}";
            if (recursive)
            {
                label = "{0} (+subfolders)";
            }

            this.NumberOfMonitoredFoldersLbl.Content = string.Format(CultureInfo.InvariantCulture, label, folderCount);
        }

        /// <summary>
        /// Sets an initial list of already decrypted files. Overwrites any already existing list.
        /// </summary>
        /// <param name="results">The operations results.</param>
        public void SetDecryptedFiles(List<ProcessResult> results)
        {
            // Stores the given list itself, so later AddResult calls grow the caller's list too.
            // It must be set before any label update, because UpdateResultLabel reads
            // Results.Count without a null check.
            this.Results = results;
            UpdateResultLabel();
        }

        /// <summary>
        /// Adds an operation result to the result list.
        /// </summary>
        /// <param name="pr">The operation result to add.</param>
        public void AddResult(ProcessResult pr)
        {
            // Every result uses up one pending slot, including failures for files that could not
            // be opened.
            DecreasePendingCount();
            if (this.Results != null)
            {
                this.Results.Add(pr);
            }

            // Added for the next flush even when Results is null.
            this.resultsSinceLastFlush.Add(pr);
            UpdateResultLabel();
        }

        /// <summary>
        /// Updates an operation result based on a validated logfile.
        /// </summary>
        /// <param name="fileFromTrl">The TRP file.</param>
        public void UpdateResult(TrpFileInfo fileFromTrl)
        {
            // Only unflushed results can be changed here. A warning already written to the file
            // stays a warning in it.
            foreach (ProcessResult pr in this.resultsSinceLastFlush)
            {
                if (pr.FileName.Equals(fileFromTrl.File.FullName) &&
                    pr.Result == ProcessResultValue.Warning &&
                    pr.ExtendedInfo == ProcessResultExtendedInfo.WarningDueToNotFoundInTransactionLog &&
                    fileFromTrl.Validated)
                {
                    // A validated file becomes Succeeded or Failed, depending on ValidationResult.
                    // A failure carries the validation message.
                    if (fileFromTrl.ValidationResult)
                    {
                        pr.Result = ProcessResultValue.Succeeded;
                        pr.Message = Properties.Resources.SuccessfullyDecrypted;
                    }
                    else
                    {
                        pr.Result = ProcessResultValue.Failed;
                        pr.Message = fileFromTrl.ValidationMessage;
                    }
                }
            }

            UpdateResultLabel();
        }

        /// <summary>
        /// Sets the number of pending jobs in the queue.
        /// </summary>
        /// <param name="pendingCount">The number of pending jobs.</param>
        public void SetPendingCount(int pendingCount)
        {
            this.PendingFilesLbl.Content = pendingCount.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Increases the number of pending jobs by one.
        /// </summary>
        public void IncreasePendingCount()
        {
            // The label text is the only store of the count. SetPendingCount must run first, or
            // the cast and parse fail on null content.
            this.PendingFilesLbl.Content = (int.Parse((string)this.PendingFilesLbl.Content, CultureInfo.InvariantCulture) + 1).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Decreases the number of pending jobs by one.
        /// </summary>
        public void DecreasePendingCount()
        {
            // Not clamped at zero.
            this.PendingFilesLbl.Content = (int.Parse((string)this.PendingFilesLbl.Content, CultureInfo.InvariantCulture) - 1).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Sets the current status of the unattended mode.
        /// </summary>
        /// <param name="status">The current status.</param>
        public void SetCurrentStatus(UnattendedModeStatus status)
        {
            this.CurrentStatusLbl.Content = ExtendsUnattendedModeStatus.StringValue(status);
        }

        /// <summary>
        /// Flushes the result file with the results that are not discarded. Updates the current status.
        /// </summary>
        public void FlushResultFile()
        {
            this.SetCurrentStatus(UnattendedModeStatus.FlushingResultFile);
            this.FlushResults();
            this.SetCurrentStatus(UnattendedModeStatus.Waiting);
            // Called after the unflushed list is cleared, so the counts move from the last column
            // into the flushed warning and failure columns.
            UpdateResultLabel();
        }

        /// <summary>
        /// Flushes the results to a file.
        /// </summary>
        public void FlushResults()
        {
            if (this.fileName != null)
            {
                // AsReadOnly wraps the live list. The write must finish before Clear empties it.
                ResultFileHandler.WriteResultsToFile(fileName, this.resultsSinceLastFlush.AsReadOnly());
                this.resultsSinceLastFlush.Clear();
            }
        }

        /// <summary>
        /// Adds a result that was created after the unattended mode dialog was closed.
        /// </summary>
        /// <param name="result">The last process result.</param>
        public void AddLastResult(ProcessResult result)
        {
            // Unlike AddResult, this leaves the pending count and label alone. The dialog is
            // already closing; the result only has to reach the final flush and the summary.
            if (this.Results != null)
            {
                this.Results.Add(result);
            }

            this.resultsSinceLastFlush.Add(result);
        }

        /// <summary>
        /// OnClosing is called when the window is closed either by the user or programmatically.
        /// </summary>
        /// <param name="e">Event args for canceling the event.</param>
        protected override void OnClosing(CancelEventArgs e)
        {
            // A disabled Cancel button means cancelling has already started, so the close goes
            // ahead without asking. If the user declines, e.Cancel keeps the window open and
            // monitoring continues.
            base.OnClosing(e);
            if (this.CancelButton.IsEnabled)
            {
                // If we still have the cancel button, we need to ask the user if we want to disable the unattended mode.
                if (MessageBox.Show(
                    Properties.Resources.AbortUnattendedModeQuestion,
                    Properties.Resources.ExitUnattendedModeQuestion,
                    MessageBoxButton.OKCancel,
                    MessageBoxImage.Warning,
                    MessageBoxResult.Cancel) == MessageBoxResult.OK)
                {
                    // Runs the full cancel sequence (flush, summary window) before the close
                    // completes.
                    this.OnCancel(this, new RoutedEventArgs());
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Updates the result label based on the operation results.
        /// </summary>
        private void UpdateResultLabel()
        {
            // Builds "total ( succeeded / flushed warnings / flushed failures / unflushed
            // warnings+failures )". Example: 10 results with 6 succeeded, 3 warnings and 1
            // failure, 2 of the warnings unflushed, gives "10 ( 6 / 1 / 1 / 2 )".
            StringBuilder resultCounter = new StringBuilder();
            resultCounter.Append(this.Results.Count);
            resultCounter.Append(" ( ");

            resultCounter.Append(this.Results.Count(result => result.Result == ProcessResultValue.Succeeded));
            resultCounter.Append(" / ");

            // Unflushed warnings go in the last column instead, because UpdateResult can still
            // turn them into successes or failures.
            resultCounter.Append(
                this.Results.Count(result => result.Result == ProcessResultValue.Warning) -
                this.resultsSinceLastFlush.Count(result => result.Result == ProcessResultValue.Warning));
            resultCounter.Append(" / ");

            resultCounter.Append(
                this.Results.Count(result => result.Result == ProcessResultValue.Failed) -
                this.resultsSinceLastFlush.Count(result => result.Result == ProcessResultValue.Failed));
            resultCounter.Append(" / ");

            resultCounter.Append(
                this.resultsSinceLastFlush.Count(result =>
                    result.Result == ProcessResultValue.Failed ||
                    result.Result == ProcessResultValue.Warning));
            resultCounter.Append(" )");

            this.DecryptedFilesLbl.Content = resultCounter.ToString();
        }

        private void OnCancel(object sender, RoutedEventArgs e)
        {
            // Disabled before the event is raised. OnClosing treats a disabled button as "already
            // cancelling" and does not prompt again.
            this.CancelButton.IsEnabled = false;
            this.CancelButton.Content = "Canceling...";
            if (this.CancelClicked != null)
            {
                this.CancelClicked(sender, e);
            }
        }
    }
}
