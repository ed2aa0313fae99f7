/*
 * Runs an unattended decryption mode. Files found at start are queued, a directory watcher adds
 * .trp files that appear later, and a background thread takes queue entries one at a time and
 * decrypts them through a single converter. StartUnattendedMode fills the queue, wires the watcher
 * events, builds the dialog, starts the worker thread and then blocks in the modal dialog until it
 * closes. The watcher handlers and the worker share the queue under one lock and signal new work
 * through an auto-reset event, and every dialog update from the worker goes through the dialog's
 * dispatcher. Cancelling from the dialog signals the converter, stops the watcher, flushes results
 * and shows them in a result window.
 */
namespace NORRIRA.RouteUtility
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Threading;

    using NORRIRA.Core;
    using NORRIRA.Domain;

    internal class UnattendedModeHandler : IDisposableImpl
    {
        /// <summary>
        /// Handlers compare this with Path.GetExtension by ordinal string equality, so only this
        /// exact lowercase form passes their filter.
        /// </summary>
        private const string TrpExtension = ".trp";

        /// <summary>
        /// Guards unattendedModeQueue once the worker thread runs, because watcher callbacks and
        /// the worker enqueue and dequeue concurrently.
        /// </summary>
        private object unattendedModeQueueLock = new object();
        /// <summary>
        /// Set by the watcher handlers to wake the worker. Several Sets before one WaitOne count as
        /// a single wake-up, and a Set while nobody waits is kept for the next WaitOne, so an
        /// arrival just before the worker waits is not lost.
        /// </summary>
        private AutoResetEvent fileArrivedEvent = new AutoResetEvent(false);
        /// <summary>
        /// Gets the FileName of each handled result; it is cleared each time the mode starts.
        /// </summary>
        private List<string> unattendedModeProcessedLogfiles = new List<string>();

        private bool recursive;

        /// <summary>
        /// Set only by the cancel handler and handed to the converter, so a running decryption can
        /// see the cancellation.
        /// </summary>
        private readonly ManualResetEvent cancelEvent = new ManualResetEvent(false);

        /// <summary>
        /// Reset when a file's handling begins and set when it ends; the cancel handler waits on it
        /// for up to 2000 ms. It starts unset, so if no file was handled yet that wait runs its
        /// full time.
        /// </summary>
        private readonly ManualResetEvent finishedProcessing = new ManualResetEvent(false);

        private UnattendedModeDialog unattendedModeDialog;

        private LogfileConverter singleFileConverter;

        private Queue<TrpFileInfo> unattendedModeQueue;

        private Thread unattendedModeThread;

        private Collection<string> monitoredFolders;

        /// <summary>
        /// Result of the most recently handled file, read by the cancel handler after the wait.
        /// </summary>
        private ProcessResult lastResult;

        private MainWindow mainWindow;

        private DomainResolver domainResolver;

        /// <summary>
        /// Starts the unattended mode.
        /// </summary>
        /// <param name="mainWnd">The main window.</param>
        /// <param name="domainRes">The selected domain.</param>
        /// <param name="initialFiles">The list of files in the selected folder and subfolders.</param>
        /// <param name="filesAndFolders">The list of selected files and folders.</param>
        /// <param name="outputFolder">The selected output folder.</param>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "3", Justification = "output folder will be option and enforced before this method is called")]
        public void StartUnattendedMode(
            MainWindow mainWnd,
            DomainResolver domainRes,
            ReadOnlyCollection<TrpFileInfo> initialFiles,
            ReadOnlyCollection<FileSystemInfo> filesAndFolders,
            string outputFolder)
        {
            this.mainWindow = mainWnd;
            this.domainResolver = domainRes;
            // Read once here; a later change in the main window does not affect this run.
            this.recursive = this.mainWindow.Recursive;

            // The queue is filled before the worker thread starts, so these enqueues need no lock.
            this.unattendedModeQueue = new Queue<TrpFileInfo>();
            foreach (TrpFileInfo file in initialFiles)
            {
                this.unattendedModeQueue.Enqueue(file);
            }

            this.monitoredFolders = new Collection<string>();
            // Only directories are watched; single files from the selection reach the queue only
            // through initialFiles.
            foreach (DirectoryInfo folder in filesAndFolders.OfType<DirectoryInfo>())
            {
                this.monitoredFolders.Add(folder.FullName);
            }

            // The pattern matches names ending in .trp or .trl, but every file handler below keeps
            // only the .trp extension, so .trl events are dropped there.
            DirectorySupervisor watcher = new DirectorySupervisor(this.monitoredFolders, this.recursive, ".*\\.(" + UnattendedModeHandler.TrpExtension.TrimStart('.') + "|trl)$", 2000);
            watcher.FileCreated += this.OnFileCreated;
            watcher.FileRenamed += this.OnFileRenamed;
            watcher.FileChanged += this.OnFileChanged;
            watcher.DirectoryCreated += this.OnDirectoryCreated;

            this.singleFileConverter = new LogfileConverter(this.mainWindow, this.domainResolver, outputFolder, Actions.LogfileActionType.Decrypt, this.cancelEvent);
            this.unattendedModeDialog = new UnattendedModeDialog(outputFolder);
            this.unattendedModeDialog.SetNumberOfMonitoredFolders(this.monitoredFolders.Count, this.recursive);
            // An empty list must be set before any AddResult, since the dialog's result label
            // reads Results.Count.
            this.unattendedModeDialog.SetDecryptedFiles(new List<ProcessResult>());
            this.unattendedModeDialog.SetCurrentStatus(UnattendedModeStatus.Waiting);
            // Counts only entries whose IsTrpFile is true; for example 5 queued entries of which 3
            // are TRP files show "3". This also seeds the label with a number that
            // IncreasePendingCount later parses.
            this.unattendedModeDialog.SetPendingCount(this.unattendedModeQueue.Count(info => info.IsTrpFile));
            // Runs on the dialog's thread. The order matters: signal cancellation, stop the
            // watcher so nothing new is queued, wait briefly for the current file, then collect
            // and flush results.
            this.unattendedModeDialog.CancelClicked += (cancelSender, cancelEventArgs) =>
            {
                this.cancelEvent.Set();
                watcher.Dispose();
                watcher = null;
                this.finishedProcessing.WaitOne(2000);
                // An aborted last result is added with AddLastResult, which, unlike AddResult,
                // leaves the pending count untouched.
                if (this.lastResult != null && this.lastResult.Result == ProcessResultValue.Failed && this.lastResult.ExtendedInfo == ProcessResultExtendedInfo.ErrorAborted)
                {
                    this.unattendedModeDialog.AddLastResult(this.lastResult);
                }

                // Writes only the results not yet flushed; earlier ones were already written by
                // the worker when the queue ran empty.
                this.unattendedModeDialog.FlushResults();

                LogfileDecryptionResult resultWindow = new LogfileDecryptionResult();
                resultWindow.SetResults(this.unattendedModeDialog.Results);
                // The worker loop has no exit of its own, so it is ended here before the result
                // window opens.
                this.unattendedModeThread.Abort();
                resultWindow.ShowDialog();
            };

            this.unattendedModeThread = new Thread(this.UnattendedModeThreadStart) { Name = "UnattendedQueueProcessingThread" };
            this.unattendedModeThread.Start();
            this.unattendedModeProcessedLogfiles.Clear();
            // Blocks until the dialog closes, so StartUnattendedMode returns only after the mode
            // ends.
            this.unattendedModeDialog.ShowDialog();
        }

        /// <summary>
        /// Releases the resources used by the handler.
        /// </summary>
        /// <param name="disposing">true to release managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void OnDispose(bool disposing)
        {
            // Only the wait handle and the converter are disposed; the other references are just
            // cleared, and the null checks make a repeated call skip what is already gone.
            if (disposing)
            {
                if (this.fileArrivedEvent != null)
                {
                    this.fileArrivedEvent.Dispose();
                    this.fileArrivedEvent = null;
                }

                if (this.singleFileConverter != null)
                {
                    this.singleFileConverter.Dispose();
                    this.singleFileConverter = null;
                }

                this.unattendedModeDialog = null;
                this.unattendedModeQueue = null;
                this.unattendedModeQueueLock = null;
                this.unattendedModeThread = null;
                this.unattendedModeProcessedLogfiles = null;
            }
        }

        [SuppressMessage("Microsoft.Usage", "CA2202:Do not dispose objects multiple times", Justification = "Only disposed object is file stream and multiple disposal is valid.")]
        private static bool FileCanBeOpened(string fileName)
        {
            FileStream stream = null;
            try
            {
                // FileShare.None makes the open fail while any other process has the file open,
                // which is how "still being written" is detected.
                stream = File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.None);
            }
            catch (IOException)
            {
                // FileNotFoundException derives from IOException, so a missing file also lands
                // here; the worker tells the two cases apart with File.Exists. Exceptions outside
                // IOException, such as UnauthorizedAccessException, propagate.
                return false;
            }
            finally
            {
                if (stream != null)
                {
                    stream.Dispose();
                }
            }

            return true;
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Ending of unattended mode because of an unhandled exception must be avoided")]
        private void UnattendedModeThreadStart()
        {
            // Never leaves on its own; the loop ends only through the Abort in the cancel handler.
            while (true)
            {
                TrpFileInfo fileToProcess = null;
                // Only the dequeue is locked, so watchers can keep enqueuing during a long
                // decryption.
                lock (this.unattendedModeQueueLock)
                {
                    if (this.unattendedModeQueue.Count > 0)
                    {
                        fileToProcess = this.unattendedModeQueue.Dequeue();
                    }
                }

                if (fileToProcess != null)
                {
                    if (fileToProcess.FileActivityStatus != FileActivityStatus.NotReady)
                    {
                        if (FileCanBeOpened(fileToProcess.File.FullName))
                        {
                            // Entries that open but are not TRP files are dropped without a
                            // result.
                            if (fileToProcess.IsTrpFile)
                            {
                                this.HandleLogfile(fileToProcess);
                            }
                        }
                        else
                        {
                            // The file exists but is still in use, so it is put back and waits
                            // until OnFileChanged marks it Ready again.
                            if (File.Exists(fileToProcess.File.FullName))
                            {
                                // The file exists but is still in use, so it is queued again.
                                fileToProcess.FileActivityStatus = FileActivityStatus.NotReady;
                                lock (this.unattendedModeQueueLock)
                                {
                                    this.unattendedModeQueue.Enqueue(fileToProcess);
                                }

                                continue;
                            }

                            // The file is gone: a failed validation reports its own message,
                            // otherwise a generic "could not be opened" message. Either way
                            // AddResult lowers the pending count.
                            if (fileToProcess.Validated && !fileToProcess.ValidationResult)
                            {
                                this.AddResultInDialog(new ProcessResult(ProcessResultValue.Failed, fileToProcess.File.FullName, fileToProcess.ValidationMessage, ProcessResultExtendedInfo.None));
                            }
                            else
                            {
                                this.AddResultInDialog(new ProcessResult(ProcessResultValue.Failed, fileToProcess.File.FullName, string.Format(CultureInfo.InvariantCulture, Properties.Resources.FileCouldNotBeOpened, fileToProcess.File.FullName, Properties.Resources.FileDoesNotExist), ProcessResultExtendedInfo.None));
                            }
                        }
                    }
                    else
                    {
                        // NotReady entries go to the back so other entries can be processed first.
                        lock (this.unattendedModeQueueLock)
                        {
                            this.unattendedModeQueue.Enqueue(fileToProcess);
                        }

                        // Make sure we don't spin locked when only dealing with locked files.
                        bool onlyNotReady;
                        lock (this.unattendedModeQueueLock)
                        {
                            // True when every queued entry, including the one just requeued, is
                            // NotReady. For example [A NotReady] makes the worker wait, while [A
                            // NotReady, B Created] lets the loop continue with B.
                            onlyNotReady = this.unattendedModeQueue.FirstOrDefault(item => item.FileActivityStatus != FileActivityStatus.NotReady) == null;
                        }

                        if (onlyNotReady)
                        {
                            this.fileArrivedEvent.WaitOne();
                        }
                    }
                }
                else
                {
                    // With an empty queue the collected results are written to the result file
                    // before sleeping.
                    this.FlushResultFileInDialog();
                    this.fileArrivedEvent.WaitOne();
                }
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Handled inside LogfileConverter.ProcessSingleFileInBackground")]
        private void HandleLogfile(TrpFileInfo file)
        {
            this.finishedProcessing.Reset();
            this.SetCurrentStatusInDialog(UnattendedModeStatus.Decrypting);

            // Runs synchronously on the worker thread; the next entry is not taken until this
            // returns.
            ProcessResult result = this.singleFileConverter.ProcessSingleFileInBackground(file);
            this.lastResult = result;
            this.unattendedModeProcessedLogfiles.Add(result.FileName);
            this.SetCurrentStatusInDialog(UnattendedModeStatus.Waiting);
            // Adding the result also lowers the dialog's pending count by one.
            this.AddResultInDialog(result);

            this.finishedProcessing.Set();
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Ending of unattended mode because of an unhandled exception must be avoided.")]
        private void OnFileCreated(object sender, EventArgs<string> e)
        {
            FileInfo fi = new FileInfo(e.Value);

            if (Path.GetExtension(fi.FullName) == TrpExtension)
            {
                lock (this.unattendedModeQueueLock)
                {
                    // A path already queued is ignored, so repeated create events do not double
                    // the pending count.
                    if (this.unattendedModeQueue.Any(i => i.File.FullName == fi.FullName))
                    {
                        return;
                    }
                }

                // Created is not NotReady, so the worker tries to open it at once; if it is still
                // locked it becomes NotReady then.
                TrpFileInfo trp = new TrpFileInfo(fi, false, true, true, FileActivityStatus.Created);

                if (trp.IsTrpFile)
                {
                    this.IncreasePendingCountInDialog();
                }

                // The base folder is the first monitored folder, in selection order, that prefixes
                // the path case-insensitively. With C:\Logs listed before C:\Logs\A,
                // C:\Logs\A\x.trp gets C:\Logs.
                foreach (string folder in this.monitoredFolders.Where(folder => fi.FullName.StartsWith(folder, StringComparison.OrdinalIgnoreCase)))
                {
                    trp.BaseFolderPath = folder;
                    break;
                }

                lock (this.unattendedModeQueueLock)
                {
                    this.unattendedModeQueue.Enqueue(trp);
                }

                this.fileArrivedEvent.Set();
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Ending of unattended mode because of an unhandled exception must be avoided.")]
        private void OnFileRenamed(object sender, EventArgs<string> e)
        {
            FileInfo fi = new FileInfo(e.Value);

            if (Path.GetExtension(fi.FullName) == TrpExtension)
            {
                // Unlike OnFileCreated, there is no duplicate check, and the entry starts as
                // Ready.
                TrpFileInfo trp = new TrpFileInfo(fi, false, true, true, FileActivityStatus.Ready);

                if (trp.IsTrpFile)
                {
                    this.IncreasePendingCountInDialog();
                }

                foreach (string folder in this.monitoredFolders.Where(folder => fi.FullName.StartsWith(folder, StringComparison.OrdinalIgnoreCase)))
                {
                    trp.BaseFolderPath = folder;
                    break;
                }

                lock (this.unattendedModeQueueLock)
                {
                    this.unattendedModeQueue.Enqueue(trp);
                }

                this.fileArrivedEvent.Set();
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Ending of unattended mode because of an unhandled exception must be avoided.")]
        private void OnFileChanged(object sender, EventArgs<string> e)
        {
            FileInfo fi = new FileInfo(e.Value);

            // Nothing is enqueued here; queued entries are only released for processing, and the
            // worker is woken even if none matched.
            if (Path.GetExtension(fi.FullName) == TrpExtension)
            {
                lock (this.unattendedModeQueueLock)
                {
                    // Every queued entry with this path is marked Ready. Unlike the base-folder
                    // match, the comparison is case-sensitive.
                    foreach (TrpFileInfo item in this.unattendedModeQueue.Where(i => i.File.FullName == e.Value))
                    {
                        item.FileActivityStatus = FileActivityStatus.Ready;
                    }
                }

                this.fileArrivedEvent.Set();
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Ending of unattended mode because of an unhandled exception must be avoided.")]
        private void OnDirectoryCreated(object sender, EventArgs<string> e)
        {
            // New directories are scanned only in recursive mode. Their TRP entries are queued
            // like created files, skipping queued paths, with one wake-up per file.
            if (this.recursive)
            {
                Collection<FileSystemInfo> folders = new Collection<FileSystemInfo>() { new DirectoryInfo(e.Value) };
                ReadOnlyCollection<TrpFileInfo> files = DirectoryHelper.GetTrpFileInformation(this.domainResolver, folders, true);
                foreach (var trpFileInfo in files)
                {
                    lock (this.unattendedModeQueueLock)
                    {
                        if (this.unattendedModeQueue.Any(i => i.File.FullName == trpFileInfo.File.FullName))
                        {
                            continue;
                        }
                    }

                    if (trpFileInfo.IsTrpFile)
                    {
                        this.IncreasePendingCountInDialog();
                    }

                    FileInfo fi = trpFileInfo.File;
                    foreach (string folder in this.monitoredFolders.Where(folder => fi.FullName.StartsWith(folder, StringComparison.OrdinalIgnoreCase)))
                    {
                        trpFileInfo.BaseFolderPath = folder;
                        break;
                    }

                    lock (this.unattendedModeQueueLock)
                    {
                        this.unattendedModeQueue.Enqueue(trpFileInfo);
                    }

                    this.fileArrivedEvent.Set();
                }
            }
        }

        private void SetCurrentStatusInDialog(UnattendedModeStatus status)
        {
            // Dispatcher.Invoke is synchronous, so the worker waits until the dialog's thread has
            // applied each update, and updates reach the dialog in the order they were made.
            this.unattendedModeDialog.Dispatcher.Invoke(this.unattendedModeDialog.DelegateSetCurrentStatus, status);
        }

        private void AddResultInDialog(ProcessResult result)
        {
            this.unattendedModeDialog.Dispatcher.Invoke(this.unattendedModeDialog.DelegateAddResult, result);
        }

        private void IncreasePendingCountInDialog()
        {
            this.unattendedModeDialog.Dispatcher.Invoke(this.unattendedModeDialog.DelegateIncreasePendingCount);
        }

        private void FlushResultFileInDialog()
        {
            this.unattendedModeDialog.Dispatcher.Invoke(this.unattendedModeDialog.DelegateFlushResultFile);
        }
    }
}
