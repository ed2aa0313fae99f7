/*
 * Runs a dialog that collects an output file path, an optional folder of extra files and free
 * report text, then runs an HTML route diary export through the control view model's manager and
 * reports the outcome to the user. The view is its own data context and exposes commands and
 * bindable properties. Callers await Completed. It resolves true after an export attempt ends,
 * whether or not the export succeeded, and false when the user cancels.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Practices.Prism.Commands;
using NORRIRA.Core.Trace;
using NORRIRA.RouteDiary.Common.Export;
using NORRIRA.RouteDiary.Common.Services;
using NORRIRA.RouteDiary.Control.Properties;
using NORRIRA.RouteDiary.Control.ViewModels;
using TraceEventType = NORRIRA.Core.Trace.TraceEventType;

namespace NORRIRA.RouteDiary.Control.Views
{
    /// <summary>
    ///     Interaction logic for ReportView.xaml
    /// </summary>
    public partial class ReportView : IConfigurationView<bool>, INotifyPropertyChanged
    {
        private string additionalFilesPath;
        private string outputPath;
        private ProgressViewModel exportProgress;
        /// <summary>
        /// Backs Completed. Both OnExport and OnCancel resolve it.
        /// </summary>
        private readonly TaskCompletionSource<bool> completionSource;
        private readonly ControlViewModel controlViewModel;
        private readonly IUserNotification userNotification;

        public ReportView(ControlViewModel controlViewModel, IUserNotification userNotification)
        {
            InitializeComponent();

            this.controlViewModel = controlViewModel;
            this.userNotification = userNotification;

            // Export is enabled only when OnCanExport allows it. The OutputPath and ExportProgress
            // setters call RaiseCanExecuteChanged so the command's state is re-evaluated.
            ExportCommand = new DelegateCommand(OnExport, OnCanExport);
            OutputPathCommand = new DelegateCommand(OnSelectOutputPath);
            CancelCommand = new DelegateCommand(OnCancel);
            AdditionalFilesPathCommand = new DelegateCommand(OnSelectAdditionalFilesPath);

            completionSource = new TaskCompletionSource<bool>();
            // The XAML binds against the view itself, so commands and properties are reached
            // directly.
            DataContext = this;
        }

        public DelegateCommand CancelCommand { get; set; }
        public DelegateCommand AdditionalFilesPathCommand { get; set; }
        public DelegateCommand OutputPathCommand { get; set; }
        public DelegateCommand ExportCommand { get; set; }

        /// <summary>
        /// Raises no change notification. It is only read when the export starts.
        /// </summary>
        public string AdditionalReportText { get; set; }

        public string AdditionalFilesPath
        {
            get { return additionalFilesPath; }
            set
            {
                additionalFilesPath = value;
                RaisePropertyChanged();
            }
        }

        public string OutputPath
        {
            get { return outputPath; }
            set
            {
                outputPath = value;
                RaisePropertyChanged();
                // OnCanExport depends on OutputPath being non-empty, so the command has to
                // re-query after every change.
                ExportCommand.RaiseCanExecuteChanged();
            }
        }

        public ProgressViewModel ExportProgress
        {
            get { return exportProgress; }
            set
            {
                exportProgress = value;
                RaisePropertyChanged();
                ExportCommand.RaiseCanExecuteChanged();
            }
        }

        #region Implementation of IConfigurationView<bool>

        public Task<bool> Completed
        {
            get { return completionSource.Task; }
        }

        /// <summary>
        /// As an async void handler, any exception from ExportAsync is not observed by a caller.
        /// The finally block still resolves Completed with true.
        /// </summary>
        private async void OnExport()
        {
            try
            {
                // A fresh ProgressViewModel is created for each export. Progress<T> posts each
                // report to the synchronization context captured when it is constructed.
                ExportProgress = new ProgressViewModel();
                Progress<Tuple<string, int>> progress =
                    new Progress<Tuple<string, int>>(ExportProgress.UpdateProgressActionWithText);

                ExportResult exportResult =
                    await
                        controlViewModel.RouteDiaryManager.ExportAsync(OutputPath, AdditionalFilesPath,
                            ExportType.Html, AdditionalReportText, progress);

                // Clears the progress display before any confirmation or error dialog is shown.
                ExportProgress = null;
                if (exportResult.IsSuccess)
                {
                    bool openFile =
                        userNotification.Confirm(Properties.Resources.ReportGeneratedSuccessfully, Properties.Resources.OpenReportQuery);
                    if (openFile)
                    {
                        try
                        {
                            // Starting a file path opens the file with its associated application.
                            // A failure here is only traced and does not change the result.
                            Process.Start(OutputPath);
                        }
                        catch (Exception exception)
                        {
                            Tracer.Write(TraceCategory.User | TraceCategory.Error, TraceEventType.Error,
                                "Error in opening route diary file", exception);
                        }
                    }
                }
                else
                {
                    Tracer.Write(TraceCategory.User | TraceCategory.Error, TraceEventType.Error,
                        "Error in generating Route Diary", exportResult.Error);
                    // The error from the export result is both traced and shown to the user.
                    userNotification.Error(Properties.Resources.ReportGeneratedWithError, exportResult.Error);
                }
            }
            finally
            {
                // True means the attempt finished, not that it succeeded.
                completionSource.SetResult(true);
            }
        }

        private bool OnCanExport()
        {
            // Export is allowed only while the manager is not Connected and a path has been
            // chosen. For example, with OutputPath null or "", this returns false regardless of
            // the connection.
            return !controlViewModel.RouteDiaryManager.Connected && !string.IsNullOrEmpty(OutputPath);
        }

        private void OnSelectAdditionalFilesPath()
        {
            using (FolderBrowserDialog folderDialog = new FolderBrowserDialog())
            {
                folderDialog.Description = Properties.Resources.SelectAdditionalFiles;
                // The user can pick only an existing folder, because the new-folder button is
                // hidden. If the dialog is cancelled, AdditionalFilesPath keeps its previous
                // value.
                folderDialog.ShowNewFolderButton = false;
                DialogResult result = folderDialog.ShowDialog();
                if (result == DialogResult.OK)
                    AdditionalFilesPath = folderDialog.SelectedPath;
            }
        }


        private void OnSelectOutputPath()
        {
            Microsoft.Win32.SaveFileDialog fileDialog = new Microsoft.Win32.SaveFileDialog();
            // The default name and filter steer the user toward .docx files. If the dialog is
            // cancelled, OutputPath is left unchanged.
            fileDialog.FileName = "test.docx";
            fileDialog.DefaultExt = ".docx";
            fileDialog.Filter = "Documents (.docx)|*.docx";

            bool? result = fileDialog.ShowDialog();
            if (result == true)
                OutputPath = fileDialog.FileName;
        }

        private void OnCancel()
        {
            // Ends the dialog with false without exporting anything.
            completionSource.SetResult(false);
        }

        #endregion

        #region Implementation of INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        private void RaisePropertyChanged([CallerMemberName] string propertyName = "")
        {
            // Copying the handler to a local prevents it becoming null between the null check and
            // the invocation if a subscriber detaches.
            PropertyChangedEventHandler propertyChangedHandler = PropertyChanged;
            if (propertyChangedHandler != null)
                propertyChangedHandler(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
