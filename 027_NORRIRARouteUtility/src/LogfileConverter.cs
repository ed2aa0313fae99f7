/*
 * Runs route log files through one action (decrypt, split by region, by service provider or by
 * time, or concatenate) and records a ProcessResult per outcome. In batch mode, Process starts a
 * worker thread and then blocks in a modal progress dialog. The worker marshals progress and
 * completion back to the UI through the main window's Dispatcher, and Cancel signals it through a
 * stop event and a cancellation token. In unattended mode, ProcessSingleFileInBackground decrypts
 * one file synchronously and honours a cancel event supplied by the caller. Before any output is
 * written, existing target files are either rejected or deleted, depending on the overwrite
 * setting.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Threading;

using NORRIRA.Core.Container;
using NORRIRA.Domain;
using NORRIRA.DataModel;
using NORRIRA.RouteUtility.Actions;
using NORRIRA.RouteUtility.Properties;
using NORRIRA.Route;
using NORRIRA.Business.Positioning;

namespace NORRIRA.RouteUtility
{
    /// <summary>
    /// One instance serves one run. The results list is cleared only by
    /// ProcessSingleFileInBackground, so batch results accumulate for the lifetime of the instance.
    /// </summary>
    internal class LogfileConverter : IDisposable
    {
        readonly string outputFolder;
        /// <summary>
        /// Filled only by the batch constructor, and stays empty when the unattended constructor is
        /// used.
        /// </summary>
        readonly List<TrpFileInfo> inputFiles = new List<TrpFileInfo>();
        /// <summary>
        /// Written by the worker thread and read through Results after Process returns, or by
        /// ProcessSingleFileInBackground after the synchronous call completes.
        /// </summary>
        readonly List<ProcessResult> results = new List<ProcessResult>();

        /// <summary>
        /// These three are created only in Process, so they stay null in unattended mode. Dispose
        /// releases the two events.
        /// </summary>
        private Thread workerThread;
        private ManualResetEvent eventStopThread;
        private ManualResetEvent eventThreadStopped;

        /// <summary>
        /// Assigned in Process only after the worker has started, which is why each UI-side
        /// progress setter checks it for null first.
        /// </summary>
        private ProgressDialog pd;
        private DelegateSetFileProgress delegateSetFileProgress;
        private DelegateSetChannelProgress delegateSetChannelProgress;
        private DelegateThreadFinished delegateThreadFinished;

        /// <summary>
        /// Written by the worker just before it dispatches ThreadFinished, and read by Process once
        /// ShowDialog returns.
        /// </summary>
        ProcessResultValue totalProcessingResult;
        readonly MainWindow mainWindow;
        readonly LogfileActionType actionType;
        readonly DomainResolver domainResolver;
        /// <summary>
        /// Captured from the main window at construction, so later changes in the window do not
        /// affect this run.
        /// </summary>
        readonly bool keepFolderStructure;

        /// <summary>
        /// Supplied by the caller of the unattended constructor and never set here. Dispose does
        /// not release it.
        /// </summary>
        readonly ManualResetEvent eventCancelSingleFile;
        /// <summary>
        /// Created anew for each Concatenate call and cancelled from CancelClicked.
        /// </summary>
        CancellationTokenSource concatenateCancellation;

        /// <summary>
        /// Nulling each field after disposal makes a second Dispose call a no-op.
        /// </summary>
        public void Dispose()
        {
            if (eventStopThread != null)
            {
                eventStopThread.Dispose();
                eventStopThread = null;
            }

            if (eventThreadStopped != null)
            {
                eventThreadStopped.Dispose();
                eventThreadStopped = null;
            }

            if (concatenateCancellation != null)
            {
                concatenateCancellation.Dispose();
                concatenateCancellation = null;
            }
        }

        /// <summary>
        /// Batch constructor. The files enumeration is read once here. OverwriteExistingFiles is
        /// not set here, so it stays false unless the caller assigns it.
        /// </summary>
        internal LogfileConverter(MainWindow mainWindow, DomainResolver domainResolver, IEnumerable<TrpFileInfo> files, string outputFolder, LogfileActionType actionType)
        {
            this.actionType = actionType;
            this.mainWindow = mainWindow;
            this.domainResolver = domainResolver;
            foreach (var file in files)
            {
                this.inputFiles.Add(file);
            }
            this.outputFolder = outputFolder;
            this.keepFolderStructure = this.mainWindow.KeepFolderStructure;
        }

        /// <summary>
        /// Unattended constructor. Leaves inputFiles empty and takes its cancellation from
        /// cancelEvent instead of the internal stop event.
        /// </summary>
        internal LogfileConverter(MainWindow mainWnd, DomainResolver domainResolver, string outputFolder, LogfileActionType actionType, ManualResetEvent cancelEvent)
        {
            this.actionType = actionType;
            this.mainWindow = mainWnd;
            this.domainResolver = domainResolver;
            this.outputFolder = outputFolder;
            this.keepFolderStructure = mainWnd.KeepFolderStructure;
            this.eventCancelSingleFile = cancelEvent;
            // Reads this.mainWindow, so it must run after the assignment made three lines above.
            this.OverwriteExistingFiles = mainWindow.Overwrite;
        }

        /// <summary>
        /// Process a single file, typically a call from the file handler module.
        /// </summary>
        /// <param name="logfile"></param>
        /// <returns></returns>
        internal ProcessResult ProcessSingleFileInBackground(TrpFileInfo logfile)
        {
            // Clearing first guarantees that index 0 is this file's entry. Every path in
            // ProcessUnattendedMode that returns adds exactly one result.
            this.results.Clear();
            this.ProcessUnattendedMode(logfile);
            return this.results[0];
        }

        /// <summary>
        /// TimeSplitStart, TimeSplitStop and SplitByTimeFilePath are read only by the SplitByTime
        /// action.
        /// </summary>
        internal UtcTime TimeSplitStart { get; set; }
        internal UtcTime TimeSplitStop { get; set; }
        internal string SplitByTimeFilePath { get; set; }
        /// <summary>
        /// The delegates and events must exist before the worker starts, because it uses them
        /// immediately. ShowDialog blocks until ThreadFinished closes the dialog, so when this
        /// method returns the worker has finished its loop and totalProcessingResult has been
        /// written.
        /// </summary>
        internal ProcessResultValue Process()
        {
            this.delegateSetChannelProgress = new DelegateSetChannelProgress(SetChannelProgress);
            this.delegateSetFileProgress = new DelegateSetFileProgress(SetFileProgress);
            this.delegateThreadFinished = new DelegateThreadFinished(ThreadFinished);

            this.eventStopThread = new ManualResetEvent(false);
            this.eventThreadStopped = new ManualResetEvent(false);

            this.workerThread = new Thread(new ThreadStart(WorkerThread));
            this.workerThread.Name = "File Processing Thread";

            this.workerThread.Start();

            this.pd = new ProgressDialog();
            this.pd.TotalProgress.Minimum = 0.0;
            // The total bar counts files. Concatenation reports its progress through
            // CurrentFileIndex on this same scale.
            this.pd.TotalProgress.Maximum = this.inputFiles.Count;
            this.pd.FileProgress.Minimum = 0.0;
            this.pd.FileProgress.Maximum = 100.0;
            this.pd.CancelClicked += new EventHandler(CancelClicked);
            this.pd.ShowDialog();

            return this.totalProcessingResult;
        }

        internal bool OverwriteExistingFiles { private get; set; }

        internal List<ProcessResult> Results
        {
            get { return this.results; }
        }

        internal string RegionDefinitionFile { private get; set; }
        internal GeographicalRegionContainer Regions { get; private set; }

        /// <summary>
        /// First cancels any running concatenation, then sets the stop event. It then waits in 100
        /// ms slices, pumping messages between waits. The loop also ends once the thread is no
        /// longer alive, which covers the concatenate and region-failure paths where
        /// eventThreadStopped is never set.
        /// </summary>
        private void CancelClicked(object sender, EventArgs e)
        {
            if (concatenateCancellation != null)
            {
                concatenateCancellation.Cancel();
            }

            if (this.workerThread != null && this.workerThread.IsAlive)
            {
                this.eventStopThread.Set();

                while (this.workerThread.IsAlive)
                {
                    if (WaitHandle.WaitAll(new ManualResetEvent[] { this.eventThreadStopped }, 100, true))
                    {
                        break;
                    }
                    System.Windows.Forms.Application.DoEvents();
                }
            }
        }

        /// <summary>
        /// Despite the name, Dispatcher.Invoke is synchronous, so the worker blocks until the UI
        /// thread has applied the value.
        /// </summary>
        private void SetChannelProgressAsync(int percent)
        {
            this.mainWindow.Dispatcher.Invoke(this.delegateSetChannelProgress, new object[] { percent });
        }

        private void SetChannelProgress(int percent)
        {
            if (this.pd != null)
            {
                this.pd.SetChannelProgress(percent);
            }
        }

        private void SetFileProgressAsync(int percent)
        {
            this.mainWindow.Dispatcher.Invoke(this.delegateSetFileProgress, new object[] { percent });
        }

        private void SetFileProgress(int percent)
        {
            if (this.pd != null)
            {
                this.pd.SetFileProgress(percent);
            }
        }

        /// <summary>
        /// Uses an inline lambda rather than a stored delegate, but it blocks the worker in the
        /// same way.
        /// </summary>
        private void SetTotalProgressAsync(int filesProcessed)
        {
            mainWindow.Dispatcher.Invoke(new Action(() => this.SetTotalProgress(filesProcessed)));
        }

        private void SetTotalProgress(int filesProcessed)
        {
            if (this.pd != null)
            {
                this.pd.TotalProgress.Value = filesProcessed;
            }
        }

        /// <summary>
        /// Runs on the UI thread. The Cancel button is disabled before the explicit Close, and that
        /// Close is what lets ShowDialog in Process return.
        /// </summary>
        private void ThreadFinished()
        {
            if (this.pd != null)
            {
                this.pd.CancelButton.IsEnabled = false; // Since close is called explicitly...
                this.pd.Close();
            }
        }

        /// <summary>
        /// Only one outcome is folded into the overall result: Succeeded unless region loading or
        /// any per-file call failed.
        /// </summary>
        private void WorkerThread()
        {
            var result = true;

            // Read and validate region definition file
            if (this.actionType == LogfileActionType.SplitByRegion && !string.IsNullOrEmpty(this.RegionDefinitionFile))
            {
                // Regions are loaded only for SplitByRegion with a non-empty definition file. A
                // parse error produces a single Failed entry named after the definition file, and
                // every input file is then skipped.
                var regions = RouteConverter.CreateRegionsFromGpxFile(this.RegionDefinitionFile);
                if (!string.IsNullOrEmpty(regions.ErrorMessage))
                {
                    this.results.Add(new ProcessResult(ProcessResultValue.Failed, this.RegionDefinitionFile, regions.ErrorMessage));
                    result = false;
                }
                else
                {
                    this.Regions = regions;
                }
            }

            if (result)
            {
                if (this.actionType == LogfileActionType.Concat)
                {
                    // Concatenation reports per-file outcomes only through results entries. It
                    // does not change result, so the overall value stays Succeeded on this path.
                    Concatenate(this.inputFiles);
                }
                else
                {
                    // SplitByTime ignores inputFiles and processes exactly one file, built from
                    // SplitByTimeFilePath.
                    var inputFilesList = this.actionType == LogfileActionType.SplitByTime ? 
                                                            new List<TrpFileInfo>() { new TrpFileInfo(new FileInfo(SplitByTimeFilePath), false, true, true, FileActivityStatus.Created, null) } : 
                                                            this.inputFiles;

                    foreach (var logfile in inputFilesList)
                    {
                        // A failed file marks the overall run as failed, but the loop continues
                        // with the next file.
                        if (!this.ProcessManualMode(logfile))
                        {
                            result = false;
                        }

                        // A zero-timeout poll made after each file, so cancellation takes effect
                        // between files unless the action itself honours the stop event. Setting
                        // eventThreadStopped lets CancelClicked's wait loop end.
                        if (this.eventStopThread.WaitOne(0, true))
                        {
                            this.eventThreadStopped.Set();
                            break;
                        }
                    }
                }
            }

            this.totalProcessingResult = result ? ProcessResultValue.Succeeded : ProcessResultValue.Failed;
            // Synchronous invoke of ThreadFinished. Once this returns, the dialog has been closed
            // on the UI thread.
            this.mainWindow.Dispatcher.Invoke(this.delegateThreadFinished, null);
        }

        private void Concatenate(IEnumerable<TrpFileInfo> files)
        {
            try
            {
                // Blocking on .Result keeps the worker busy until concatenation finishes. The
                // Progress instance is created on the worker thread, which has no synchronization
                // context, so its callbacks arrive on pool threads, and OnConcatProgress marshals
                // them to the UI.
                concatenateCancellation = new CancellationTokenSource();
                var res = RouteConverter.ConcatenateAsync(from trp in files select trp.File.FullName, outputFolder, domainResolver.Container,
                                                        new Progress<RouteConcatProgress>(OnConcatProgress), concatenateCancellation.Token).Result;

                // An overall error yields a single Failed entry named "Concatenate". Otherwise
                // each key/value pair becomes an entry where an empty value means success. For
                // example, { a.trp: "", b.trp: "bad channel" } gives a Succeeded entry for a.trp
                // and a Failed entry for b.trp carrying "bad channel".
                if (!string.IsNullOrEmpty(res.ErrorMessage))
                {
                    this.results.Add(new ProcessResult(ProcessResultValue.Failed, "Concatenate", res.ErrorMessage));
                }
                else
                {
                    foreach (var r in res.Results)
                    {
                        this.results.Add(new ProcessResult(string.IsNullOrEmpty(r.Value) ? ProcessResultValue.Succeeded : ProcessResultValue.Failed, r.Key,
                                                                        string.IsNullOrEmpty(r.Value) ? Resources.Success : r.Value));
                    }
                }
            }
            catch (AggregateException exc)
            {
                // Did we get canceled (or some other exceptional condtion)
                if (!(exc.InnerException is OperationCanceledException))
                {
                    // Cancellation arrives wrapped in an AggregateException because of .Result. It
                    // is swallowed and adds no result entry, while any other inner failure is
                    // rethrown.
                    throw;
                }
            }
        }

        /// <summary>
        /// Maps the three report fields one-to-one onto the total, file and channel bars.
        /// </summary>
        private void OnConcatProgress(RouteConcatProgress report)
        {
            SetTotalProgressAsync(report.CurrentFileIndex);
            SetFileProgressAsync(report.FileProgressPercent);
            SetChannelProgressAsync(report.ChannelProgressPercent);
        }

        /// <summary>
        /// Performs the actual converting
        /// Please note that exceptions (which are generations in core routines and thrown back to us) are caught here.       Therefore - no exceptions are allowed to
        /// bubble up to the top (i.e. thread level)
        /// </summary>
        /// <param name="logfile">log file entry</param>
        private bool ProcessManualMode(TrpFileInfo logfile)
        {
            // The checks run in order: the input's own validation message, then output creation,
            // then the output directory, then whether the input can be opened. The first one that
            // fails adds a Failed entry and returns false before any progress is reported.
            var validationMessage = logfile.ValidationMessage;
            var inputFileName = logfile.File.FullName;

            try
            {
                if (!string.IsNullOrEmpty(validationMessage))
                {
                    this.results.Add(new ProcessResult(ProcessResultValue.Failed, inputFileName,
                        string.Format(CultureInfo.CurrentCulture, validationMessage, inputFileName, validationMessage)));
                    return false;
                }

                // For the split actions this is only used to locate the output directory and to
                // run the overwrite checks, because those actions write their own file names into
                // outputDir.
                var logfileOut = logfile.GetOutputFile(this.outputFolder, keepFolderStructure);

                // do pre validation of the output directory
                validationMessage = this.VerifyOutputFileCanBeCreated(logfileOut);
                if (!string.IsNullOrEmpty(validationMessage))
                {
                    this.results.Add(new ProcessResult(ProcessResultValue.Failed, inputFileName,
                        string.Format(CultureInfo.CurrentCulture, Resources.CouldNotBeCreated,
                                                                                logfileOut, validationMessage)));
                    return false;
                }
                // GetDirectoryName returns null for a root path, and such a path is rejected here.
                var outputDir = Path.GetDirectoryName(logfileOut.FullName);
                if (string.IsNullOrEmpty(outputDir))
                {
                    validationMessage = Resources.OutputDirectoryError;
                    this.results.Add(new ProcessResult(ProcessResultValue.Failed, inputFileName,
                        string.Format(CultureInfo.CurrentCulture, Resources.CouldNotBeCreated,
                                                                                logfileOut, validationMessage)));
                    return false;
                }

                // do we have a password or other reason (no license) that the input file can be opened
                validationMessage = DecryptUtilityHelper.VerifyLogfileCanBeOpened(inputFileName);
                if (!string.IsNullOrEmpty(validationMessage))
                {
                    this.results.Add(new ProcessResult(ProcessResultValue.Failed, inputFileName,
                        string.Format(CultureInfo.CurrentCulture, Resources.FileCouldNotBeOpened, inputFileName, validationMessage)));
                    return false;
                }

                // Resets the file bar before the long-running call.
                this.SetFileProgressAsync(0);

                if (actionType == LogfileActionType.Decrypt)
                {
                    // Only Decrypt receives eventStopThread, so a single decrypt can be aborted
                    // mid-file. The split actions can only be stopped between files.
                    validationMessage = RouteConverter.DecryptLogfile(inputFileName, logfileOut.FullName, 
                                                                        this.eventStopThread, this.SetFileProgressAsync, 
                                                                        this.SetChannelProgressAsync, 
                                                                        this.domainResolver.DataContractSurrogate);
                }
                else if (actionType == LogfileActionType.SplitByRegion)
                {
                    validationMessage = RouteConverter.SplitLogfileByRegions(inputFileName, new DirectoryInfo(outputDir), 
                                                                                this.RegionDefinitionFile, this.Regions, 
                                                                                RegionSplitFileNamingScheme.OriginalFilenameFirst, 
                                                                                this.SetFileProgressAsync,
                                                                                this.SetChannelProgressAsync,
                                                                                this.domainResolver.Container,
                                                                                this.domainResolver.DataContractSurrogate);
                }
                else if (actionType == LogfileActionType.SplitByServiceProvider)
                {
                    validationMessage = RouteConverter.SplitByServiceProvider(inputFileName, new DirectoryInfo(outputDir),
                                                                                this.SetFileProgressAsync,
                                                                                this.SetChannelProgressAsync,
                                                                                this.domainResolver.Container,
                                                                                this.domainResolver.DataContractSurrogate);
                }
                else if (actionType == LogfileActionType.SplitByTime)
                {
                    validationMessage = RouteConverter.ExtractTimespan(inputFileName, new DirectoryInfo(outputDir), TimeSplitStart, TimeSplitStop,
                                                                            this.SetFileProgressAsync, this.SetChannelProgressAsync,
                                                                            this.domainResolver.Container,
                                                                            this.domainResolver.DataContractSurrogate);
                }
            }
            catch (Exception exc)
            {
                // Every exception is turned into a message here, so none reaches WorkerThread. The
                // entry is then recorded as an UnknownError failure below.
                validationMessage = exc.Message;
            }

            // we force the file progress to 100% anyway to compensate for the event driven updates - buffers etc...
            this.SetFileProgressAsync(100);

            if (string.IsNullOrEmpty(validationMessage))
            {
                // A successful decrypt is reported as a Warning rather than a success when the
                // input was not Validated.
                if (actionType == LogfileActionType.Decrypt)
                {
                    this.results.Add(logfile.Validated
                        ? new ProcessResult(ProcessResultValue.Succeeded, inputFileName, Resources.SuccessfullyDecrypted)
                        : new ProcessResult(ProcessResultValue.Warning, inputFileName, Resources.SuccessfullyDecryptedButNotValidated));
                }
                else
                {
                    this.results.Add(new ProcessResult(ProcessResultValue.Succeeded, inputFileName, Resources.Success));
                }
            }
            else
            {
                this.results.Add(new ProcessResult(ProcessResultValue.Failed, inputFileName,
                    string.Format(CultureInfo.CurrentCulture, Resources.UnknownError, validationMessage)));
            }

            // True only when neither the action nor an exception produced a message.
            return string.IsNullOrEmpty(validationMessage);
        }

        /// <summary>
        /// Performs the actual converting in background mode
        /// </summary>
        /// <param name="logfile">log file entry</param>
        private bool ProcessUnattendedMode(TrpFileInfo logfile)
        {
            var validationMessage = string.Empty;
            var inputFileName = logfile.File.FullName;

            // Called outside the try, so an exception here propagates to the caller and adds no
            // result.
            var logfileOut = logfile.GetOutputFile(this.outputFolder, keepFolderStructure);

            try
            {
                // do pre validation of the output directory
                validationMessage = this.VerifyOutputFileCanBeCreated(logfileOut);
                if (!string.IsNullOrEmpty(validationMessage))
                {
                    this.results.Add(new ProcessResult(ProcessResultValue.Failed, inputFileName,
                        string.Format(CultureInfo.CurrentCulture, Resources.CouldNotBeCreated,
                                                                                logfileOut, validationMessage)));
                    return false;
                }

                // do we have a password or other reason (no license) that the input file can be opened
                validationMessage = DecryptUtilityHelper.VerifyLogfileCanBeOpened(inputFileName);
                if (!string.IsNullOrEmpty(validationMessage))
                {
                    this.results.Add(new ProcessResult(ProcessResultValue.Failed, inputFileName,
                        string.Format(CultureInfo.CurrentCulture, Resources.FileCouldNotBeOpened, inputFileName, validationMessage)));
                    return false;
                }

                validationMessage = RouteConverter.DecryptLogfile(inputFileName, logfileOut.FullName, this.eventCancelSingleFile,
                                                                    (percent) => { return; }, (percent) => { return; },
                                                                    this.domainResolver.DataContractSurrogate);
            }
            catch (Exception exc)
            {
                validationMessage = exc.Message;
            }

            if (string.IsNullOrEmpty(validationMessage))
            {
                this.results.Add(logfile.Validated
                    ? new ProcessResult(ProcessResultValue.Succeeded, inputFileName, Resources.SuccessfullyDecrypted)
                    : new ProcessResult(ProcessResultValue.Warning, inputFileName, Resources.SuccessfullyDecryptedButNotValidated));
            }
            else
            {
                // A zero-timeout check that tags failures occurring while the caller's cancel
                // event is set as ErrorAborted, so callers can tell a cancellation apart from a
                // real error.
                var aborted = this.eventCancelSingleFile.WaitOne(0, true);
                this.results.Add(aborted
                    ? new ProcessResult(ProcessResultValue.Failed, inputFileName,
                        string.Format(CultureInfo.CurrentCulture, Resources.UnknownError, validationMessage), ProcessResultExtendedInfo.ErrorAborted)
                    : new ProcessResult(ProcessResultValue.Failed, inputFileName,
                        string.Format(CultureInfo.CurrentCulture, Resources.UnknownError, validationMessage)));
            }

            return string.IsNullOrEmpty(validationMessage);
        }

        /// <summary>
        /// A missing directory is created only when the folder structure is kept. Otherwise it
        /// yields NoSuchDirectory and the overwrite checks are skipped. A null Directory skips the
        /// existence check entirely.
        /// </summary>
        private string VerifyOutputFileCanBeCreated(FileInfo logfile)
        {
            var validationMessage = string.Empty;
            if (logfile.Directory != null && !logfile.Directory.Exists)
            {
                if (this.keepFolderStructure)
                {
                    logfile.Directory.Create();
                }
                else
                {
                    validationMessage = Resources.NoSuchDirectory;
                }
            }

            if (string.IsNullOrEmpty(validationMessage))
            {
                // Every other action, including Decrypt and SplitByTime, is checked as one file at
                // logfile's own path.
                if (actionType == LogfileActionType.SplitByServiceProvider || actionType == LogfileActionType.SplitByRegion)
                {
                    // multiple output files
                    validationMessage = this.HandleMultipleOutputFiles(logfile.FullName);
                }
                else
                {
                    // single output file - typically decrypt
                    validationMessage = this.HandleSingleOutputFile(logfile.FullName);
                }
            }

            return validationMessage;
        }

        /// <summary>
        /// Checks if output files already exists and if overwrite is allowed and then removes them
        /// </summary>
        /// <param name="logfile"></param>
        private string HandleMultipleOutputFiles(string logfile)
        {
            var validationMessage = new StringBuilder();
            var maskedFiles = string.Empty;

            try
            {
                var outputDir = Path.GetDirectoryName(logfile);
                if (actionType == LogfileActionType.SplitByServiceProvider)
                {
                    maskedFiles = string.Format(CultureInfo.CurrentCulture, "{0}_EQ*", Path.GetFileNameWithoutExtension(logfile));
                    string[] files = Directory.GetFiles(outputDir, maskedFiles, SearchOption.TopDirectoryOnly);

                    // If any match exists and overwrite is off, a single message is returned and
                    // nothing is deleted. This makes the check all-or-nothing.
                    if (files.Any() && !this.OverwriteExistingFiles)
                    {
                        // if at least one of the outputfiles is found and overwrite is not enabled - fail now
                        validationMessage.Append(Resources.OutputFileExists);
                    }
                    else
                    {
                        // delete the files masked
                        foreach (var f in files)
                        {
                            // Reached only when overwrite is on or nothing matched, so
                            // HandleSingleOutputFile only deletes here. Each deletion error adds
                            // one line to the combined message.
                            var msg = this.HandleSingleOutputFile(f);
                            if (!string.IsNullOrEmpty(msg))
                            {
                                validationMessage.AppendLine(msg);
                            }
                        }
                    }
                }
                else
                {
                    var maskedList = new List<string>();
                    // Relies on Regions having been loaded by WorkerThread. Any exception here,
                    // like those from directory enumeration, ends up in the returned message.
                    foreach (var region in this.Regions.GeographicalRegionSet.Regions)
                    {
                        maskedFiles = string.Format(CultureInfo.CurrentCulture, "{0}_{1}*", Path.GetFileNameWithoutExtension(logfile), region.Name);
                        maskedList.AddRange(Directory.GetFiles(outputDir, maskedFiles, SearchOption.TopDirectoryOnly));
                    }
                    maskedFiles = string.Format(CultureInfo.CurrentCulture, "{0}_Undefined*", Path.GetFileNameWithoutExtension(logfile));
                    maskedList.AddRange(Directory.GetFiles(outputDir, maskedFiles, SearchOption.TopDirectoryOnly));

                    string[] files = maskedList.ToArray();

                    if (files.Any() && !this.OverwriteExistingFiles)
                    {
                        // if at least one of the outputfiles is found and overwrite is not enabled - fail now
                        validationMessage.Append(Resources.OutputFileExists);
                    }
                    else
                    {
                        // delete the files masked
                        foreach (var f in files)
                        {
                            var msg = this.HandleSingleOutputFile(f);
                            if (!string.IsNullOrEmpty(msg))
                            {
                                validationMessage.AppendLine(msg);
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                validationMessage.Append(exc.Message);
            }

            return validationMessage.ToString();
        }

        /// <summary>
        /// Checks if output file already exists and if overwrite is allowed and then removes it
        /// </summary>
        /// <param name="logfile"></param>
        private string HandleSingleOutputFile(string logfile)
        {
            var validationMessage = string.Empty;

            if (File.Exists(logfile))
            {
                if (this.OverwriteExistingFiles)
                {
                    try
                    {
                        File.Delete(logfile);
                    }
                    catch (Exception exc)
                    {
                        validationMessage = exc.Message;
                    }
                }
                else
                {
                    validationMessage = Resources.OutputFileExists;
                }
            }
            return validationMessage;
        }
    }
}
