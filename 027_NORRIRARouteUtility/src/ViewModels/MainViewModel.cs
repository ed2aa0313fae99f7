/*
 * Holds the state behind the main window: the input logfiles and folders, the chosen action, the
 * output folder, the region file, and the time range of a logfile used for splitting by time.
 * Every change to the inputs or the output folder reruns ValidateOutputPath, which allows
 * processing only when an output folder is set and none of the inputs lies in it. Setting
 * SplitByTimeFile reads that file's start and stop time on a background worker while a modal
 * dialog is shown, then fills the full and current time ranges. Property changes raise
 * notifications so bound controls update.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows;
using System.Windows.Threading;
using NORRIRA.Core.Container;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Route;

namespace NORRIRA.RouteUtility.ViewModels
{
    using Route;
    using RouteUtility.Actions;

    public class MainViewModel : ViewModelBase
    {
        #region Fields (19)

        /// <summary>
        /// Both are handed to RouteHelper when the time-split logfile is read; the resolver is also
        /// passed to DirectoryHelper when Logfiles is built.
        /// </summary>
        private readonly IDataContractSurrogate dataContractSurrogate;
        private readonly DomainResolver domainResolver;
        /// <summary>
        /// Holds FileInfo and DirectoryInfo entries; adds skip paths that fileSystemInfoComparer
        /// judges already present.
        /// </summary>
        private readonly ObservableCollection<FileSystemInfo> logfilesAndFolders = new ObservableCollection<FileSystemInfo>();
        private readonly FileSystemInfoEqualityComparer fileSystemInfoComparer = new FileSystemInfoEqualityComparer();
        private bool canStartProcessing;
        private bool hasError;
        private string errorMessage;
        private bool recursive;
        private DirectoryInfo outputFolder;
        private FileInfo regionFile;
        private bool hasRegionFileError;
        private LogfileActionBase selectedAction;
        private string splitByTimeFile;
        /// <summary>
        /// StartTime and StopTime hold the full range of the time-split logfile. The Current pair
        /// starts equal to that range and is then set on its own.
        /// </summary>
        private DateTime stopTime;
        private DateTime startTime;
        private DateTime currentStopTime;
        private DateTime currentStartTime;
        private bool timeSplitLogfileValid;
        /// <summary>
        /// Length of the full range in seconds, recomputed whenever StartTime or StopTime is set.
        /// </summary>
        private double timeFactor;
        #endregion Fields

        #region Constructors (1)

        public MainViewModel(IEnumerable<LogfileActionBase> availableActions, IDataContractSurrogate dataContractSurrogate, DomainResolver domainResolver)
        {
            this.domainResolver = domainResolver;
            this.dataContractSurrogate = dataContractSurrogate;
            SetProperty(ref this.hasError, false, () => HasError);
            SetProperty(ref this.errorMessage, string.Empty, () => ErrorMessage);
            AvailableActions = new List<LogfileActionBase>(availableActions);
            // The first supplied action is preselected; with an empty list SelectedAction stays
            // null.
            SelectedAction = AvailableActions.FirstOrDefault();
        }

        #endregion Constructors

        #region Properties (20)

        public List<LogfileActionBase> AvailableActions { get; set; }

        public LogfileActionBase SelectedAction
        {
            get { return this.selectedAction; }
            set
            {
                this.selectedAction = value;
                RaisePropertyChanged(() => SelectedAction);
                // SelectedActionType is derived from the selected action, so its change is
                // announced as well.
                RaisePropertyChanged(() => SelectedActionType);
            }
        }

        public LogfileActionType SelectedActionType
        {
            get { return this.selectedAction.ActionType; }
        }

        /// <summary>
        /// Changed only through SetRecursive, and passed on to DirectoryHelper when Logfiles is
        /// built.
        /// </summary>
        public bool Recursive
        {
            get { return this.recursive; }
        }

        public bool CanStartProcessing
        {
            get { return this.canStartProcessing; }
        }

        public bool HasError
        {
            get { return this.hasError; }
        }

        public bool HasRegionFileError
        {
            get { return this.hasRegionFileError; }
        }

        public string ErrorMessage
        {
            get { return this.errorMessage; }
        }

        public ReadOnlyObservableCollection<FileSystemInfo> LogfileList
        {
            // Each read returns a new read-only wrapper over the same list, so it reflects later
            // adds and removes.
            get { return new ReadOnlyObservableCollection<FileSystemInfo>(this.logfilesAndFolders); }
        }

        public ReadOnlyCollection<TrpFileInfo> Logfiles
        {
            // Rebuilt on every read from the current inputs and the Recursive flag.
            get { return DirectoryHelper.GetTrpFileInformation(this.domainResolver, this.logfilesAndFolders, Recursive); }
        }

        public DirectoryInfo OutputFolder
        {
            get { return this.outputFolder; }
            set
            {
                SetProperty(ref this.outputFolder, value, () => OutputFolder);
                // A different output folder may clash with the inputs already listed, so the check
                // runs again.
                ValidateOutputPath();
            }
        }
        public FileInfo RegionFile
        {
            get { return this.regionFile; }
            set
            {
                SetProperty(ref this.regionFile, value, () => RegionFile);
                // Only whether the file exists is checked here; its contents are not read.
                CreateAndValidateRegionSet();
            }
        }

        public string SplitByTimeFile
        {
            get { return this.splitByTimeFile; }
            set
            {
                this.splitByTimeFile = value; 
                RaisePropertyChanged(() => SplitByTimeFile);
                // The caller waits here, because TryUpdateTimeRange blocks in a modal dialog until
                // the worker has finished.
                TryUpdateTimeRange();
            }
        }

        /// <summary>
        /// Taken from the start time of the last valid time-split logfile; it is null until one has
        /// been read.
        /// </summary>
        public TimeZoneInfo TimeZoneInfo { get; set; }

        public DateTime StopTime
        {
            get { return this.stopTime; }
            set
            {
                this.stopTime = value;
                // With StartTime 10:00:00 and StopTime 10:05:00 this gives 300; a stop before the
                // start gives a negative value.
                TimeFactor = (StopTime - StartTime).TotalSeconds;
                RaisePropertyChanged(()=>StopTime);
            }
        }

        public DateTime StartTime
        {
            get { return this.startTime; }
            set
            {
                this.startTime = value; 
                TimeFactor = (StopTime - StartTime).TotalSeconds;
                RaisePropertyChanged(()=>StartTime);
            }
        }

        public DateTime CurrentStopTime
        {
            get { return currentStopTime; }
            set
            {
                currentStopTime = value;
                RaisePropertyChanged(()=>CurrentStopTime);
            }
        }

        public DateTime CurrentStartTime
        {
            get { return currentStartTime; }
            set
            {
                currentStartTime = value;
                RaisePropertyChanged(()=>CurrentStartTime);
            }
        }

        public double TimeFactor
        {
            get { return timeFactor; }
            set
            {
                timeFactor = value;
                RaisePropertyChanged(() => TimeFactor);
            }
        }

        public bool TimeSplitLogfileValid
        {
            get { return timeSplitLogfileValid; }
            set
            {
                timeSplitLogfileValid = value;
                RaisePropertyChanged(() => TimeSplitLogfileValid);
            }
        }
        #endregion Properties

        #region Methods (14)

        // Public Methods (7)

        public void AddLogfile(string fileName)
        {
            StoreLogfile(fileName);
            ValidateOutputPath();
        }

        public void AddFolder(string folderName)
        {
            StoreFolder(folderName);
            ValidateOutputPath();
        }

        public void AddLogfiles(IEnumerable<string> fileNames)
        {
            foreach (var fileName in fileNames)
                StoreLogfile(fileName);
            // Validation runs once after the whole batch rather than once per file.
            ValidateOutputPath();
        }

        public void RemoveLogfilesOrFolders(IEnumerable<string> fileNames)
        {
            foreach (var fileName in fileNames)
                RemoveLogfileOrFolder(fileName);
            ValidateOutputPath();
        }

        public void RemoveAllLogfilesAndFolders()
        {
            this.logfilesAndFolders.Clear();
            ValidateOutputPath();
        }

        public void SetRecursive(bool recursionChecked)
        {
            SetProperty(ref this.recursive, recursionChecked, () => Recursive);
        }

        public void SetOutputFolder(string folderName)
        {
            // Assigning through the OutputFolder setter makes validation run; the folder does not
            // have to exist yet.
            OutputFolder = new DirectoryInfo(folderName);
        }

        // Private Methods (7)

        private void TryUpdateTimeRange()
        {
            var processingDialog = new ProcessingDialog();
            // The worker starts only once the dialog has loaded, so the dialog is on screen before
            // work begins and the later Close call has a shown window to close.
            processingDialog.Loaded += (sender, args) =>
                {
                    var destination = new BackgroundWorker();
                    destination.DoWork += (o, eventArgs) =>
                        {
                            // Reads the first and last time recorded in the file named by
                            // splitByTimeFile.
                            var timeRange = RouteHelper.GetStartStopTime(splitByTimeFile, dataContractSurrogate,
                                                                         domainResolver.Container);
                            // A bound equal to UtcTime.MinValue or MaxValue means no usable range
                            // was found, so the file is marked invalid and the previous times are
                            // left unchanged.
                            if (timeRange.StartTime != UtcTime.MinValue && timeRange.StopTime != UtcTime.MaxValue)
                            {
                                // StartTime is set before StopTime, so the final TimeFactor is
                                // computed from both new values.
                                StartTime = timeRange.StartTime.ConvertedTime;
                                StopTime = timeRange.StopTime.ConvertedTime;
                                // The current selection is reset to the whole range of the newly
                                // read file.
                                CurrentStartTime = StartTime;
                                CurrentStopTime = StopTime;
                                TimeZoneInfo = timeRange.StartTime.TimeZoneInfo;
                                TimeSplitLogfileValid = true;
                            }
                            else
                                TimeSplitLogfileValid = false;
                        };
                    destination.RunWorkerCompleted += (o, eventArgs) =>
                        {
                            // An exception thrown while reading also marks the file invalid
                            // instead of escaping the worker.
                            if (eventArgs.Error != null)
                                TimeSplitLogfileValid = false;
                            processingDialog.Close();
                        };
                    destination.RunWorkerAsync();
                };
            // Blocks until RunWorkerCompleted closes the dialog.
            processingDialog.ShowDialog();
        }

        private void StoreLogfile(string fileName)
        {
            var logfile = new FileInfo(fileName);
            // Paths that do not exist, or that are already listed, are ignored without any
            // message.
            if (logfile.Exists && !logfilesAndFolders.Contains(logfile, fileSystemInfoComparer))
                logfilesAndFolders.Add(logfile);
        }

        private void StoreFolder(string folderName)
        {
            var folder = new DirectoryInfo(folderName);
            if (folder.Exists && !logfilesAndFolders.Contains(folder, fileSystemInfoComparer))
                logfilesAndFolders.Add(folder);
        }

        private void RemoveLogfileOrFolder(string fileName)
        {
            // Matches full paths ignoring case and removes every match. The matches are copied to
            // a list first, because removing items from the collection while enumerating it would
            // throw.
            var filesToBeDeleted = logfilesAndFolders.Where(fileSystemInfo => fileSystemInfo.FullName.Equals(fileName, StringComparison.OrdinalIgnoreCase)).ToList();
            foreach (var fileSystemInfo in filesToBeDeleted)
                logfilesAndFolders.Remove(fileSystemInfo);
        }

        private void ValidateOutputPath()
        {
            // With no output folder there is neither processing nor an error. A folder that does
            // not clash with the inputs enables processing. A clashing folder disables processing
            // and shows the message.
            var result = OutputFolder != null && OutputPathIsDifferent();
            var hasOutputFolderError = OutputFolder != null && !result;
            SetProperty(ref this.canStartProcessing, result, () => CanStartProcessing);
            SetProperty(ref this.hasError, hasOutputFolderError, () => HasError);
            SetProperty(ref this.errorMessage, hasOutputFolderError ? "Output folder contains logfiles selected for processing" : string.Empty, () => ErrorMessage);
        }

        private void CreateAndValidateRegionSet()
        {
            var hasRegionFileEror = !RegionFile.Exists;                
            SetProperty(ref this.hasRegionFileError, hasRegionFileEror, () => HasRegionFileError);
            SetProperty(ref this.errorMessage, "File does not exist", () => ErrorMessage);
        }

        private bool OutputPathIsDifferent()
        {
            var result = true;
            // An output folder that does not exist yet cannot contain any input, so it passes.
            if (this.logfilesAndFolders != null && this.outputFolder.Exists)
            {
                var outputPath = this.outputFolder.FullName;
                foreach (var fileSystemInfo in this.logfilesAndFolders)
                {
                    // A file clashes when its own directory equals the output path. With output
                    // C:\out, the file C:\out\a.trp clashes, but C:\out\sub\a.trp does not.
                    var logfile = fileSystemInfo as FileInfo;
                    if (logfile != null)
                    {
                        if (!outputPath.Equals(logfile.DirectoryName, StringComparison.OrdinalIgnoreCase))
                            continue;
                        result = false;
                        break;
                    }
                    // A listed folder clashes only when it is the output folder itself; a parent
                    // or child folder does not.
                    if (!outputPath.Equals(fileSystemInfo.FullName, StringComparison.OrdinalIgnoreCase))
                        continue;
                    result = false;
                    break;
                }
            }
            return result;
        }

        #endregion Methods
    }
}
