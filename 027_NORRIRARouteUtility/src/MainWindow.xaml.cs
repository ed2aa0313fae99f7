/*
 * Hosts the route utility's main window, where the user picks log files or folders, an output
 * folder and an action, and then runs that action. The constructor starts the mediator through a
 * shared DomainResolver, builds the list of offered actions and binds a MainViewModel as the
 * DataContext. The click handlers fill the view model and persist the last-used folders in
 * RouteUtilitySettings. OnStart checks the inputs, copies any .trl files added through Add Files
 * into the output folder, and hands the work to either UnattendedModeHandler or LogfileConverter.
 * Closing the window disposes the DomainResolver.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Input;
using System.Windows.Markup;
using Microsoft.Win32;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Domain.License;
using NORRIRA.Domain;
using NORRIRA.Mediator.Facade;
using NORRIRA.Protection.Mixed;
using NORRIRA.Route.Storage;
using NORRIRA.RouteUtility.Actions;
using NORRIRA.RouteUtility.Report;
using NORRIRA.RouteUtility.Report.Dravinix;
using NORRIRA.RouteUtility.Settings;
using NORRIRA.RouteUtility.ViewModels;

using Image = System.Windows.Controls.Image;
using KeyEventArgs = System.Windows.Input.KeyEventArgs;
using MessageBox = System.Windows.MessageBox;
using OpenFileDialog = Microsoft.Win32.OpenFileDialog;
using Path = System.IO.Path;
using Properties = NORRIRA.RouteUtility.Properties;

namespace NORRIRA.RouteUtility
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : IDisposable
    {
        private const string TrlExtension = ".trl";
        /// <summary>
        /// Created once and reused by every Add Files click, so its filter and multiselect setting
        /// are applied only once, in the constructor.
        /// </summary>
        private readonly OpenFileDialog openFileDialog = new OpenFileDialog();
        private readonly NORRIRA.RouteUtility.ViewModels.MainViewModel viewModel;
        private readonly DomainResolver domainResolver;
        /// <summary>
        /// Records .trl paths picked through Add Files, apart from the view model's list, so that
        /// OnStart can copy them to the output folder; only Clear Files empties it.
        /// </summary>
        private readonly List<string> trlFilesAddedWithAddFiles = new List<string>();

        /// <summary>
        /// Initializes a new instance of the <see cref="MainWindow"/> class.
        /// </summary>
        public MainWindow(MediatorArgs.Provider preferredProvider)
        {
            InitializeComponent();

            // Makes WPF format bound values such as dates and numbers with the user's current
            // culture instead of the default en-US language.
            FrameworkElement.LanguageProperty.OverrideMetadata(
               typeof(FrameworkElement),
               new FrameworkPropertyMetadata(
                  XmlLanguage.GetLanguage(CultureInfo.CurrentCulture.IetfLanguageTag)));

            try
            {
                // The same resolver is handed to the mediator, the view model, file validation,
                // report generation and both processing paths, and it is disposed when the window
                // closes.
                this.domainResolver = new DomainResolver();

                // CreationProcedure is passed as a callback, so the mediator can run the
                // authenticator handshake while it is being created.
                NORRIRA.Mediator.Facade.Mediator.Create(
                    MediatorArgs.Create(
                             CreationProcedure,
                             Capability.Create(),
                             new Version(1, 0),
                             MediatorCallback.Create(),
                             MediatorServiceArgs.Create(true, false, null, false, false),
                             domainResolver,
                             preferredProvider));
            }
            catch (MediatorException e)
            {
                // A MediatorException is shown to the user as a failed license check before the
                // window is closed.
                MessageBox.Show(
                    string.Format(CultureInfo.CurrentCulture, "{0}", e.Message),
                    Properties.Resources.MainWindowMainWindowLicense_check_failed_,
                    MessageBoxButton.OK,
                    MessageBoxImage.Hand);
                Close();
            }

            openFileDialog.DefaultExt = ".trp";
            openFileDialog.Filter = "NORRIRA Logfiles (.trp)|*.trp|Transaction Logs (.trl)|*.trl";
            openFileDialog.Multiselect = true;

            // The order of adding here is the order the actions are handed to the view model.
            var actionTypes = new List<LogfileActionBase>();
            // Decrypt is offered only when CryptoHelper reports that encryption is required.
            if (CryptoHelper.EncryptionRequired)
            {
                actionTypes.Add(new DecryptAction());
            }
            actionTypes.Add(new SplitByRegionAction());
            actionTypes.Add(new SplitByServiceProviderAction());
            actionTypes.Add(new SplitByTimeAction());

            // Concat is offered only when the PauseChecker license can be obtained.
            if (CheckPauseLicense())
            {
                actionTypes.Add(new ConcatAction());
            }

            viewModel = new NORRIRA.RouteUtility.ViewModels.MainViewModel(actionTypes, domainResolver.DataContractSurrogate, domainResolver);
            DataContext = viewModel;
        }

        public bool UnattendedMode
        {
            // An unchecked or indeterminate (null) checkbox counts as false; Overwrite and
            // KeepFolderStructure follow the same rule.
            get { return Unattended_Chk.IsChecked ?? false; }
        }

        public bool Overwrite
        {
            get { return Overwrite_Chk.IsChecked ?? false; }
        }

        public bool Recursive
        {
            // Read from the view model rather than the checkbox; RecursiveChkChecked keeps the two
            // in step.
            get { return viewModel.Recursive; }
        }

        public bool KeepFolderStructure
        {
            get { return KeepFolderStructure_Chk.IsChecked ?? false; }
        }

        #region IDisposable

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~MainWindow()
        {
            Dispose(false);
        }

        /// <summary>
        /// Only an explicit Dispose call releases the managed DomainResolver; the finalizer path
        /// with disposing false touches no other object.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!Disposed)
            {
                try
                {
                    if (disposing)
                    {
                        domainResolver.Dispose();
                    }
                }
                finally
                {
                    // Set in finally so the window counts as disposed even if disposing the
                    // resolver throws, which makes a second call do nothing.
                    Disposed = true;
                }
            }
        }

        protected bool Disposed
        {
            get;
            set;
        }

        #endregion // IDisposable

        /// <summary>
        /// Handles the Exit button click events.
        /// </summary>
        private void OnExit(object sender, RoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Handles the Generate Report button click events.
        /// </summary>
        private void OnGenerateReport(object sender, RoutedEventArgs e)
        {
            using (var folderBrowserDialog = new FolderBrowserDialog())
            {
                // The dialog opens at the last report folder when one is stored.
                folderBrowserDialog.Description = Properties.Resources.GenerateReport;

                if (!string.IsNullOrEmpty(
                        RouteUtilitySettings.Instance.LastUsedGenerateReportFolderDirectory))
                {
                    folderBrowserDialog.SelectedPath =
                        RouteUtilitySettings.Instance.LastUsedGenerateReportFolderDirectory;
                }

                var folderBrowserDialogResult = folderBrowserDialog.ShowDialog(this.GetIWin32Window());
                if (folderBrowserDialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    // The chosen folder is stored and saved before the report is built, so it is
                    // remembered even if generation then fails.
                    RouteUtilitySettings.Instance.LastUsedGenerateReportFolderDirectory =
                        folderBrowserDialog.SelectedPath;
                    RouteUtilitySettings.Instance.Save();

                    // The workbook is written into the same folder that is scanned for report
                    // data, under a name from DecryptUtilityHelper.GenerateFileName.
                    var outputFilePath = Path.Combine(
                         RouteUtilitySettings.Instance.LastUsedGenerateReportFolderDirectory,
                         DecryptUtilityHelper.GenerateFileName());

                    try
                    {
                        // Errors from gathering data or writing the workbook are caught below and
                        // shown in a message box rather than thrown on.
                        IEnumerable<TrlReportInfo> fileRawDataSummaries = ReportHelper.GenerateReportData(
                             domainResolver, RouteUtilitySettings.Instance.LastUsedGenerateReportFolderDirectory);

                        Report.Dravinix.Report.CreateSpreadsheetWorkbook(outputFilePath, fileRawDataSummaries);

                        string message = Properties.Resources.GenerateReportMessage + outputFilePath;
                        MessageBox.Show(
                             this,
                             message,
                             Properties.Resources.GenerateReportSuccess,
                             MessageBoxButton.OK,
                             MessageBoxImage.Asterisk);
                    }
                    catch (RouteUtilityException exception)
                    {
                        MessageBox.Show(
                             this,
                             exception.Message,
                             Properties.Resources.Error,
                             MessageBoxButton.OK,
                             MessageBoxImage.Hand);
                    }
                    catch (Exception exception)
                    {
                        MessageBox.Show(
                             this,
                             exception.Message,
                             Properties.Resources.Error,
                             MessageBoxButton.OK,
                             MessageBoxImage.Hand);
                    }
                }
            }
        }

        /// <summary>
        /// Handles the Add Folder button click events.
        /// </summary>
        private void OnAddFolder(object sender, RoutedEventArgs e)
        {
            using (var folderBrowserDialog = new FolderBrowserDialog())
            {
                if (!string.IsNullOrEmpty(RouteUtilitySettings.Instance.LastUsedInputFolderDirectory))
                {
                    folderBrowserDialog.SelectedPath = RouteUtilitySettings.Instance.LastUsedInputFolderDirectory;
                }

                var folderBrowserDialogResult = folderBrowserDialog.ShowDialog(this.GetIWin32Window());
                if (folderBrowserDialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    RouteUtilitySettings.Instance.LastUsedInputFolderDirectory = folderBrowserDialog.SelectedPath;
                    RouteUtilitySettings.Instance.Save();
                    // The folder path itself goes to the view model; how it is expanded, for
                    // example with the Recursive setting, is left to MainViewModel.
                    viewModel.AddFolder(folderBrowserDialog.SelectedPath);
                }
            }
        }

        /// <summary>
        /// Handles the Add Files button click events.
        /// </summary>
        private void OnAddFiles(object sender, RoutedEventArgs e)
        {
            bool? result = openFileDialog.ShowDialog();
            if (result.HasValue && result.Value)
            {
                // Only the files that pass TransactionLoggerHelper.Validate reach the view model's
                // list.
                var validatedFiles = TransactionLoggerHelper.Validate(domainResolver, openFileDialog.FileNames);
                viewModel.AddLogfiles(validatedFiles);
                RouteUtilitySettings.Instance.Save();

                // Loops over every picked name, not only the validated ones, so a .trl file is
                // tracked for copying even if validation dropped it.
                foreach (var file in openFileDialog.FileNames)
                {
                    string extension = Path.GetExtension(file);
                    // The comparison is case-sensitive: "log.trl" is tracked, but "log.TRL" is
                    // not.
                    if (extension != null && extension == TrlExtension)
                    {
                        trlFilesAddedWithAddFiles.Add(file);
                    }
                }
            }
        }

        /// <summary>
        /// Handles the Remove Files button click events.
        /// </summary>
        private void OnRemoveFiles(object sender, RoutedEventArgs e)
        {
            // Each selected list item is turned into its string form, which the view model uses to
            // find the entries to remove.
            var itemsToRemove = inputLogfilesListBox.SelectedItems.Cast<object>().Select(item => item.ToString()).ToList();
            viewModel.RemoveLogfilesOrFolders(itemsToRemove);
        }

        /// <summary>
        /// Handles the Clear Files button click events.
        /// </summary>
        private void OnClearFiles(object sender, RoutedEventArgs e)
        {
            viewModel.RemoveAllLogfilesAndFolders();
            // Also drops the tracked .trl paths so that a later Start copies none of them.
            trlFilesAddedWithAddFiles.Clear();
        }

        /// <summary>
        /// Handles the Browse To Output Folder button click events.
        /// </summary>
        private void OnBrowseOutputFolder(object sender, RoutedEventArgs e)
        {
            using (System.Windows.Forms.FolderBrowserDialog dialog = new System.Windows.Forms.FolderBrowserDialog())
            {
                if (!string.IsNullOrEmpty(RouteUtilitySettings.Instance.LastUsedOutputFolderDirectory))
                {
                    dialog.SelectedPath = RouteUtilitySettings.Instance.LastUsedOutputFolderDirectory;
                }

                var dialogResult = dialog.ShowDialog(this.GetIWin32Window());
                if (dialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    // The view model is updated first, then the folder is stored as the default
                    // for the next browse.
                    viewModel.SetOutputFolder(dialog.SelectedPath);
                    RouteUtilitySettings.Instance.LastUsedOutputFolderDirectory = dialog.SelectedPath;
                    RouteUtilitySettings.Instance.Save();
                }
            }
        }

        /// <summary>
        /// Handles the Browse To Region File button click events.
        /// </summary>
        private void OnBrowseRegionFile(object sender, RoutedEventArgs e)
        {
            var dialog = new OpenFileDialog
            {
                CheckFileExists = true,
                Multiselect = false,
                Filter = "GPS Exchange Format (*.gpx)|*.gpx"
            };

            // ShowDialog returns a nullable bool, so comparing with true treats both cancel
            // (false) and null as no choice.
            if (dialog.ShowDialog() == true)
            {
                viewModel.RegionFile = new FileInfo(dialog.FileName);
            }
        }

        /// <summary>
        /// Handles the Browse button click events for single file conversion.
        /// </summary>
        private void OnBrowseSingleFile(object sender, RoutedEventArgs e)
        {
            var dialog = new OpenFileDialog
            {
                CheckFileExists = true,
                Multiselect = false,
                Filter = "NORRIRA Logfiles (.trp)|*.trp"
            };

            if (dialog.ShowDialog() == true)
            {
                // The time split reads only this single .trp file, apart from the main log file
                // list.
                viewModel.SplitByTimeFile = dialog.FileName;
            }
        }

        /// <summary>
        /// Handles the Start button click events.
        /// </summary>
        private void OnStart(object sender, RoutedEventArgs e)
        {
            // outputExists works as a go flag: each failed check below sets it to false, and
            // nothing runs unless it is still true at the end.
            bool outputExists = viewModel.OutputFolder.Exists;
            ReadOnlyCollection<TrpFileInfo> logfiles = viewModel.Logfiles;

            if (!viewModel.OutputFolder.Exists)
            {
                var result = MessageBox.Show(
                    Properties.Resources.MainWindowOnStartOutput_Folder_does_not_exist__create_it_and_proceed_,
                    Properties.Resources.MainWindowOnStartCreate_Output_Folder,
                    MessageBoxButton.YesNo);
                // If the user answers No, the flag stays false and Start ends without processing.
                if (result == MessageBoxResult.Yes)
                {
                    viewModel.OutputFolder.Create();
                    outputExists = true;
                }
            }
            // This runs before the log file check, so for any action other than Decrypt the
            // Unattended box is cleared first and an empty list then always stops the run.
            ResetDecryptLogfilesSettings();

            // Split by region needs a .gpx region file from OnBrowseRegionFile.
            if (viewModel.SelectedActionType == LogfileActionType.SplitByRegion &&
                viewModel.RegionFile == null)
            {
                MessageBox.Show(Properties.Resources.RegionFileMissing,
                                Properties.Resources.Error,
                                MessageBoxButton.OK);
                outputExists = false;
            }

            // Split by time is checked against its single file rather than the log file list.
            if (viewModel.SelectedActionType == LogfileActionType.SplitByTime)
            {
                if (viewModel.SplitByTimeFile == null)
                {
                    MessageBox.Show(Properties.Resources.LogfileMissing,
                                Properties.Resources.Error,
                                MessageBoxButton.OK);
                    outputExists = false;
                }
            }
            else
            {
                // Unattended Decrypt may start with no listed files; every other case needs at
                // least one.
                if (logfiles.Count <= 0 && !UnattendedMode)
                {
                    MessageBox.Show(Properties.Resources.LogfileMissing,
                                Properties.Resources.Error,
                                MessageBoxButton.OK);
                    outputExists = false;
                }
            }

            // The .trl files are copied before either processing path starts.
            if (outputExists)
                DecryptUtilityHelper.CopyTrlFilesToOutputFolder(viewModel.OutputFolder, logfiles, trlFilesAddedWithAddFiles, KeepFolderStructure);

            if (outputExists)
            {
                if(UnattendedMode)
                {
                    using (UnattendedModeHandler utilityHandler = new UnattendedModeHandler())
                    {
                        // The handler is disposed as soon as StartUnattendedMode returns.
                        utilityHandler.StartUnattendedMode(this, domainResolver,viewModel.Logfiles, viewModel.LogfileList, viewModel.OutputFolder.FullName);
                    }
                }
                else
                {
                    using (LogfileConverter utility = new LogfileConverter(this, domainResolver, viewModel.Logfiles, viewModel.OutputFolder.FullName, viewModel.SelectedActionType))
                    {
                       if (viewModel.SelectedActionType == LogfileActionType.SplitByTime)
                        {
                            TimeZoneInfo timeZone = viewModel.TimeZoneInfo;
                            // The picked times are treated as wall-clock times in the selected
                            // zone; SpecifyKind(Unspecified) is needed because ConvertTimeToUtc
                            // rejects a Local or Utc Kind that does not match the source zone. For
                            // example, 08:00 in a zone at UTC+02:00 becomes 06:00 UTC.
                            var fromTime = TimeZoneInfo.ConvertTimeToUtc(DateTime.SpecifyKind(viewModel.CurrentStartTime, DateTimeKind.Unspecified), timeZone);
                            var toTime = TimeZoneInfo.ConvertTimeToUtc(DateTime.SpecifyKind(viewModel.CurrentStopTime, DateTimeKind.Unspecified), timeZone);
                            // Each bound keeps both the UTC instant and the zone it was entered
                            // in.
                            utility.TimeSplitStart = new UtcTime(fromTime, timeZone);
                            utility.TimeSplitStop = new UtcTime(toTime, timeZone);
                            utility.SplitByTimeFilePath = viewModel.SplitByTimeFile;
                        }

                        utility.OverwriteExistingFiles = Overwrite;
                        // With no region file chosen, an empty string is passed instead of null.
                        if (viewModel.RegionFile != null)
                        {
                            utility.RegionDefinitionFile = viewModel.RegionFile.FullName;
                        }
                        else
                        {
                            utility.RegionDefinitionFile = string.Empty;
                        }
                        
                        // Process runs on this thread, so the modal results window opens only
                        // after it returns, while the converter is still undisposed.
                        utility.Process();
                        var resultsWindow = new LogfileDecryptionResult();
                        resultsWindow.SetResults(utility.Results);
                        resultsWindow.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Handles the Closing event.
        /// </summary>
        private void OnClosing(object sender, CancelEventArgs e)
        {
            // Releases the DomainResolver when the window closes.
            Dispose();
        }

        /// <summary>
        /// Callback for the mediator: it hands phrase1 to the authenticator's second pass and
        /// returns the resulting token through passTwo, or an empty string when InitPass2 fails.
        /// </summary>
        private static void CreationProcedure(string phrase1, Func<string, bool> passTwo)
        {
            string token = string.Empty;
            using (var authenticator = new Authenticator())
            {
                // The authenticator is disposed right after passTwo returns, so the token has to
                // be used inside that call.
                passTwo(authenticator.InitPass2(phrase1, out token) ? token : string.Empty);
            }
        }

        /// <summary>
        /// Handles the Recursive Checkbox checked and unchecked
        /// events.
        /// </summary>
        private void RecursiveChkChecked(object sender, RoutedEventArgs e)
        {
            // Checks for null because this handler can fire while InitializeComponent is still
            // running, before the constructor has assigned viewModel.
            MainViewModel mainViewModel = viewModel;
            if (mainViewModel != null)
            {
                mainViewModel.SetRecursive(Recursive_Chk.IsChecked.HasValue && Recursive_Chk.IsChecked.Value);
            }
        }

        /// <summary>
        /// For every action except Decrypt, the Unattended, Recursive and Keep Folder Structure
        /// boxes are cleared, so those options take effect only with Decrypt.
        /// </summary>
        private void ResetDecryptLogfilesSettings()
        {
            if (viewModel != null && viewModel.SelectedActionType != LogfileActionType.Decrypt)
            {
                Unattended_Chk.IsChecked = false;
                // Clearing this box fires RecursiveChkChecked, which also resets the view model's
                // Recursive value.
                Recursive_Chk.IsChecked = false;
                KeepFolderStructure_Chk.IsChecked = false;
            }
        }

        /// <summary>
        /// Returns true when a PauseChecker can be built. A LicenseException means no license and
        /// gives false; any other exception passes on to the constructor.
        /// </summary>
        private static bool CheckPauseLicense()
        {
            PauseChecker pauseChecker = null;
            try
            {
                // Construction throws when the license is missing, so success itself is the result
                // and the object is not used after this.
                pauseChecker = new PauseChecker();
            }
            catch (System.ComponentModel.LicenseException)
            {
                // do nothing 
            }

            return pauseChecker != null;
        }

        [IdentityRepositoryLicense("{8B6F3B04-4896-449E-A890-3309158AF7B0}", "{F509A1E0-7752-48E9-80AB-0C28C12DD265}")]
        [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
        private class PauseChecker
        {
            public PauseChecker() 
            {
                // The license is requested only to see whether the request throws; it is disposed
                // at once and holds no further state.
                using (NORRIRA.Domain.License.LicenseManager.GetLicense(this))
                {
                   // do nothing
                }
            }
        }
    }
}
