/*
 * Drives a window with two lists of settings items: one list is read from a chosen import folder
 * and the other from the per-user configuration folder, and items can be copied between them,
 * deleted, cleared, backed up and sorted. OnWindowLoaded has to run first, because it creates both
 * SettingsCollection objects, registers services from the DomainResolver with SettingsStorage,
 * restores the saved folders and starts a FileSystemWatcher that reloads the export list when the
 * user folder changes. The handlers for import, export-list deletion, clearing and backup
 * management turn the watcher off while they write, and each handler wraps its work in
 * ToggleBusy(true) and ToggleBusy(false). After refreshing the affected collection, these handlers
 * usually call NotifyOthers, which touches a marker file in the user folder. Folder choices and
 * the backup option persist in Properties.Settings, and both list views share one pair of sorting
 * fields.
 */
namespace NORRIRA.SettingsManager
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Forms;
    using System.Windows.Input;
    using IdentityRepository;
    using NORRIRA.Configuration;
    using NORRIRA.Core.Container;
    using NORRIRA.Core.Trace;
    using NORRIRA.Domain;
    using NORRIRA.ServiceModel.SettingsUpgrade;
    using ContextMenu = System.Windows.Controls.ContextMenu;
    using Cursors = System.Windows.Input.Cursors;
    using ListView = System.Windows.Controls.ListView;
    using TabControl = System.Windows.Controls.TabControl;
    using TraceEventType = NORRIRA.Core.Trace.TraceEventType;
    using WindowsApplication = System.Windows.Application;
    using WindowsButton = System.Windows.Controls.Button;
    using WindowsMenuItem = System.Windows.Controls.MenuItem;
    using WindowsMessageBox = System.Windows.MessageBox;

    /// <summary>
    /// Interaction logic for the main window.
    /// </summary>
    public partial class MainWindow : Window, IDisposable
    {
        /// <summary>
        /// Used for sorting the list of settings.
        /// </summary>
        private GridViewColumnHeader lastHeaderClicked = null;

        /// <summary>
        /// Sorting direction.
        /// </summary>
        private ListSortDirection lastDirection = ListSortDirection.Ascending;

        /// <summary>
        /// Supplies the service manager and the settings upgrader that OnWindowLoaded registers
        /// with SettingsStorage; Dispose releases it.
        /// </summary>
        private DomainResolver domainResolver;

        /// <summary>
        /// Watches the user configuration folder once OnWindowLoaded sets its Path; handlers that
        /// write there set EnableRaisingEvents to false so their own writes do not trigger reloads.
        /// </summary>
        private FileSystemWatcher exportFileWatcher;

        /// <summary>
        /// A value indicating whether this instance has been disposed.
        /// </summary>
        private bool disposed = false;

        /// <summary>
        /// Initializes a new instance of the <see cref="MainWindow"/> class.
        /// </summary>
        public MainWindow()
        {
            // Both helpers are created before InitializeComponent, but the watcher stays idle
            // until OnWindowLoaded gives it a path and enables events.
            this.domainResolver = new DomainResolver();
            this.exportFileWatcher = new FileSystemWatcher();

            this.InitializeComponent();
        }

        /// <summary>
        /// Releases all resources used by this instance.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Gets the collection of import settings.
        /// </summary>
        public SettingsCollection ImportSettings { get; private set; }

        /// <summary>
        /// Gets the collection of export settings.
        /// </summary>
        public SettingsCollection ExportSettings { get; private set; }

        /// <summary>
        /// Releases the unmanaged resources used
        /// by this instance and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">True to release
        /// both managed and unmanaged resources, false to release
        /// only unmanaged resources.</param>
        protected virtual void Dispose(bool disposing)
        {
            // Each field is disposed and then set to null, so a second call, or a call after a
            // partial failure, skips work already done.
            if (!this.disposed)
            {
                try
                {
                    if (disposing)
                    {
                        if (this.exportFileWatcher != null)
                        {
                            this.exportFileWatcher.Dispose();
                            this.exportFileWatcher = null;
                        }

                        if (this.domainResolver != null)
                        {
                            this.domainResolver.Dispose();
                            this.domainResolver = null;
                        }
                    }
                }
                finally
                {
                    // The flag is set in finally, so even if a Dispose call throws, later calls do
                    // nothing instead of retrying.
                    this.disposed = true;
                }
            }
        }

        /// <summary>
        /// FileSystemWatcher raises Changed on a worker thread, so the reload is marshalled onto
        /// the UI thread through the Dispatcher.
        /// </summary>
        private void OnUserConfigFolderChanged(object sender, FileSystemEventArgs args)
        {
            // Only changes whose file name contains Constants.AsConf reload the export list; other
            // files in the folder are ignored.
            if (args.Name.Contains(Constants.AsConf))
            {
                // The async lambda runs as an Action, so Invoke returns at its first await and the
                // rest continues later on the UI thread.
                this.Dispatcher.Invoke(new Action(async () =>
                {
                    await this.ExportSettings.UpdateAsync(true);
                    this.UpdateStatus(Properties.Resources.StatusMessageSettingsUpdated);
                }));
            }
        }

        /// <summary>
        /// Returns true when the user configuration folder already exists or is created here, and
        /// false after showing and tracing an access error; the out value is set in both cases and
        /// other exceptions propagate.
        /// </summary>
        private static bool GetUserConfigPath(out string userConfigPath)
        {
            bool result = false;
            userConfigPath = FileLocator.Instance.UserConfigPath;

            try
            {
                if (!Directory.Exists(userConfigPath))
                {
                    Directory.CreateDirectory(userConfigPath);
                }

                result = true;
            }
            catch (UnauthorizedAccessException exception)
            {
                MessageHelper.ShowError(Properties.Resources.ErrorCaption, Properties.Resources.UnauthorizedAccessErrorMessage);
                Tracer.Write(TraceCategory.NorriraGeneralUserInterface, TraceEventType.Error, exception.Message);
            }

            return result;
        }

        /// <summary>
        /// A null, empty or missing path leaves the label showing "(unknown)" and saves nothing; a
        /// valid path is saved only when save is true. OnExport later reads this label text as its
        /// destination.
        /// </summary>
        private void SetExportTargetFolder(string path, bool save)
        {
            string text = "(unknown)";

            if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
            {
                text = path;

                if (save)
                {
                    Properties.Settings.Default.ExportDirectory = path;
                    Properties.Settings.Default.Save();
                }
            }

            this.mExportFolder.Content = text;
        }

        /// <summary>
        /// ImportSettings must already exist, so OnWindowLoaded calls this only after creating the
        /// collections; an invalid path leaves the collection's FolderPath unchanged.
        /// </summary>
        private void SetImportSourceFolder(string path, bool save)
        {
            string text = "(unknown)";

            if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
            {
                this.ImportSettings.FolderPath = path;
                text = path;

                if (save)
                {
                    Properties.Settings.Default.ImportDirectory = path;
                    Properties.Settings.Default.Save();
                }
            }

            this.mImportFolder.Content = text;
        }

        /// <summary>
        /// Returns true when the item is not yet at destination, or when the user answers Yes to
        /// the overwrite question; any other answer returns false and the caller skips the item.
        /// </summary>
        private static bool PromptOverwriteIfExists(SettingsItem settingsItem, string destination)
        {
            if (settingsItem.Exists(destination))
            {
                var text = string.Format(CultureInfo.CurrentCulture, Properties.Resources.ExistsQuestion, settingsItem.Name);
                var box = MessageHelper.ShowQuestion(Properties.Resources.ExistsCaption, text);

                return box == MessageBoxResult.Yes;
            }

            return true;
        }

        /// <summary>
        /// Works out the sort direction for a header click and swaps the header arrow templates.
        /// The state is shared by both list views, so clicking a header in the other list always
        /// restarts at ascending.
        /// </summary>
        private ListSortDirection AddSortingDirection(GridViewColumnHeader headerClicked)
        {
            ListSortDirection direction;

            // Clicking the same header again flips the direction, so clicks go ascending,
            // descending, ascending; a different header starts at ascending.
            if (ReferenceEquals(headerClicked, this.lastHeaderClicked))
            {
                direction = this.lastDirection == ListSortDirection.Ascending
                          ? ListSortDirection.Descending
                          : ListSortDirection.Ascending;
            }
            else
            {
                direction = ListSortDirection.Ascending;
            }

            if (headerClicked.Column.HeaderTemplate == null)
            {
                headerClicked.Column.HeaderTemplate = new DataTemplate();
            }

            // Ascending shows the HeaderTemplateArrowDown resource and descending shows
            // HeaderTemplateArrowUp.
            if (direction == ListSortDirection.Ascending)
            {
                headerClicked.Column.HeaderTemplate =
                    Resources["HeaderTemplateArrowDown"] as DataTemplate;
            }
            else
            {
                headerClicked.Column.HeaderTemplate =
                    Resources["HeaderTemplateArrowUp"] as DataTemplate;
            }

            // Remove arrow from previously sorted header.
            if (this.lastHeaderClicked != null)
            {
                if (!ReferenceEquals(this.lastHeaderClicked, headerClicked))
                {
                    this.lastHeaderClicked.Column.HeaderTemplate = null;
                }
            }

            this.lastHeaderClicked = headerClicked;
            this.lastDirection = direction;

            return direction;
        }

        /// <summary>
        /// Works on the default collection view of the list's ItemsSource. sortBy comes from the
        /// header text, so the sort only has an effect when that text matches a property name of
        /// the items.
        /// </summary>
        private static void SortListView(string sortBy, ListSortDirection direction, ListView listView)
        {
            ICollectionView collectionView = CollectionViewSource.GetDefaultView(listView.ItemsSource);

            // Clearing first keeps a single sort key, so a new column replaces the old sort
            // instead of becoming a secondary key.
            collectionView.SortDescriptions.Clear();

            var sortDescription = new SortDescription(sortBy, direction);

            collectionView.SortDescriptions.Add(sortDescription);

            collectionView.Refresh();
        }

        /// <summary>
        /// Both list views are resized, including the hidden tab, so each fits when it is shown.
        /// </summary>
        private void UpdateAllListViews()
        {
            // The window's actual width minus a fixed 158 is the width given to each grid; for an
            // 800-wide window that is 642.
            AutoResizeGridViewColumns(this.mImportSettingsListView.View as GridView, this.ActualWidth - 158);
            AutoResizeGridViewColumns(this.mExportSettingsListView.View as GridView, this.ActualWidth - 158);
        }

        /// <summary>
        /// Stretches the last column to fill whatever width the other columns leave free.
        /// </summary>
        private static void AutoResizeGridViewColumns(GridView view, double listViewWidth)
        {
            if (view == null)
            {
                return;
            }

            double gridViewWidth = 0.0;

            if (view.Columns.Count >= 1)
            {
                GridViewColumn lastColumn = null;
                double lastColumnWidth = 0.0;

                foreach (GridViewColumn column in view.Columns)
                {
                    // Columns whose Width is not positive, such as auto-sized ones whose Width is
                    // NaN, count as zero.
                    double columnWidth = column.Width > 0 ? column.Width : 0.0;

                    gridViewWidth += columnWidth;

                    lastColumn = column;
                    lastColumnWidth = columnWidth;
                }

                // With widths 100, 150 and 200 and a list width of 642, the fixed part is 250, so
                // the last column becomes 392.
                double allConstantWidth = gridViewWidth - lastColumnWidth;

                var autoWidth = listViewWidth - allConstantWidth;

                // If the other columns already fill or exceed the list width, the last column
                // keeps its current width.
                if (autoWidth > 0.0)
                {
                    lastColumn.Width = autoWidth;
                }
            }
        }

        /// <summary>
        /// Writes the selection counter from the StatusSelected format, with selected as argument 0
        /// and total as argument 1.
        /// </summary>
        private void UpdateStatusSelected(int selected, int total)
        {
            this.mNumSelected.Text =
                string.Format(CultureInfo.CurrentCulture,
                              Properties.Resources.StatusSelected,
                              selected,
                              total);
        }

        /// <summary>
        /// Copies source into a newly generated backup directory, and only when the backup option
        /// is checked and source has at least one file directly inside it. Files only in subfolders
        /// do not count. Returns true when no copy is needed; otherwise it returns the copy's
        /// result.
        /// </summary>
        private async Task<bool> CreateBackupAsync(string source)
        {
            bool result = true;
            string destination = ManageDirectory.GenerateBackupDirectory();

            if (this.mEnableBackup.IsChecked &&
                !string.IsNullOrEmpty(source) &&
                Directory.GetFiles(source).Length > 0)
            {
                result = await ManageDirectory.CopyDirectoryAsync(source, destination);
            }

            return result;
        }

        /// <summary>
        /// Runs once when the window loads and sets up everything the other handlers depend on;
        /// only a FileLoadException is caught, and it shuts the application down.
        /// </summary>
        private async void OnWindowLoaded(object sender, EventArgs args)
        {
            this.mainWindow.Title = string.Format(CultureInfo.CurrentCulture, "{0}", FileLocator.Instance.ApplicationName);

            this.UpdateStatus(Properties.Resources.InitializingMessage);
            this.ToggleBusy(true);

            // The window binds to itself, so the XAML reaches ImportSettings and ExportSettings
            // through this DataContext.
            this.DataContext = this;
            this.ImportSettings = new SettingsCollection();
            this.ExportSettings = new SettingsCollection();

            bool value = true;

            try
            {
                // Reload picks up the persisted folders and backup flag before they are used
                // below.
                Properties.Settings.Default.Reload();

                // Register managers.
                SettingsStorage.Instance.RegisterServiceManager(this.domainResolver.ServiceManager);
                SettingsStorage.Instance.RegisterUpgrader(this.domainResolver.Resolve<ISettingsUpgrader>());

                // Initialize listView with source folder and readback settings.
                string importFolder = Properties.Settings.Default.ImportDirectory;
                // Runs after the collections exist because it assigns ImportSettings.FolderPath.
                this.SetImportSourceFolder(importFolder, save: false);

                // Initialize listView with target folder.
                string exportFolder = Properties.Settings.Default.ExportDirectory;
                this.SetExportTargetFolder(exportFolder, save: false);

                string userConfigPath;

                // If the user folder cannot be created, the export list has no folder and the
                // watcher stays off.
                if (GetUserConfigPath(out userConfigPath))
                {
                    this.ExportSettings.FolderPath = userConfigPath;

                    // Path is set before EnableRaisingEvents, which needs a valid folder to start
                    // watching.
                    this.exportFileWatcher.Path = userConfigPath;
                    this.exportFileWatcher.EnableRaisingEvents = true;
                    this.exportFileWatcher.Changed += this.OnUserConfigFolderChanged;
                }

                // Both lists load only after their folders and the storage registrations are in
                // place.
                await this.ImportSettings.UpdateAsync(false);
                await this.ExportSettings.UpdateAsync(true);
            }
            catch (FileLoadException exception)
            {
                Tracer.Write(TraceCategory.NorriraGeneralUserInterface, TraceEventType.Error, exception.Message);
                value = false;
            }

            // After a load failure, Shutdown is requested, but the status and busy reset below
            // still run.
            if (!value)
            {
                WindowsApplication.Current.Shutdown();
            }

            this.UpdateStatus(Properties.Resources.InitializedMessage);
            this.ToggleBusy(false);

            // The saved backup option is restored last, after the window has become usable again.
            this.mEnableBackup.IsChecked = Properties.Settings.Default.EnableBackup;
        }

        /// <summary>
        /// Imports the selected items into the user configuration folder. It snapshots that folder
        /// first, upgrades the affected services afterwards, and keeps the snapshot as a backup
        /// only when something was overwritten.
        /// </summary>
        private async void OnImport(object sender, RoutedEventArgs args)
        {
            // Events are disabled so that the files this import writes do not trigger reloads
            // partway through the loop.
            this.exportFileWatcher.EnableRaisingEvents = false;

            this.ToggleBusy(true);

            string destination = FileLocator.Instance.UserConfigPath;
            bool updated = false;

            // Create temp folder to store current user settings.
            string sourceBackup = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            // A copy of the current user settings is taken in a random temp folder, so the state
            // before any overwrite can later be kept as a backup.
            await ManageDirectory.CopyDirectoryAsync(destination, sourceBackup);

            // affected holds each service identity once, and only for items whose import returned
            // true.
            var affected = new List<ServiceIdentity>();
            int imported = 0;

            foreach (SettingsItem settingsItem in this.GetSettingsItemsToImport())
            {
                // Existence is checked before importing, since afterwards the item always exists.
                // For example, importing a new A and overwriting an existing C gives imported 2
                // and updated true.
                bool exists = settingsItem.Exists(destination);

                // Don't overwrite existing settings.
                if (!PromptOverwriteIfExists(settingsItem, destination))
                {
                    continue;
                }

                try
                {
                    // A false result skips the item silently; an InvalidOperationException is
                    // traced as a warning, and the loop goes on to the next item.
                    if (await settingsItem.ImportAsync(destination))
                    {
                        // Keep track of whether we should start
                        // upgrading after all imports are done.
                        if (!affected.Contains(settingsItem.ServiceIdentity))
                        {
                            affected.Add(settingsItem.ServiceIdentity);
                        }

                        ++imported;

                        // updated turns true once any successfully imported item replaced an
                        // existing one, and it never turns false again.
                        updated |= exists;

                        this.UpdateStatus(string.Format(CultureInfo.CurrentCulture, Properties.Resources.ImportMessage, imported));
                    }
                }
                catch (InvalidOperationException exception)
                {
                    Tracer.Write(TraceCategory.NorriraGeneralUserInterface, TraceEventType.Warning, exception.Message);
                }
            }

            // When nothing was imported, no upgrade, backup, temp cleanup, reload or notification
            // happens.
            if (affected.Any())
            {
                await SettingsStorage.Instance.PerformUpgradeAsync(affected);
                
                // The snapshot becomes a backup only when something was overwritten, and
                // CreateBackupAsync still requires the backup option to be checked.
                if (updated)
                {
                    await this.CreateBackupAsync(sourceBackup);
                }

                Directory.Delete(sourceBackup, true);

                await this.ExportSettings.UpdateAsync(true);

                NotifyOthers();
            }

            // The watcher is re-enabled after the export list has already been reloaded by this
            // handler.
            this.exportFileWatcher.EnableRaisingEvents = true;
            this.UpdateStatusSelected(this.mImportSettingsListView.SelectedItems.Count, this.mImportSettingsListView.Items.Count);
            this.UpdateStatus(string.Format(CultureInfo.CurrentCulture, Properties.Resources.ImportMessage, imported));

            this.ToggleBusy(false);
        }

        /// <summary>
        /// Copies the selected settings items into a new list, skipping any other objects, so the
        /// import loop does not enumerate SelectedItems while imports and status updates run.
        /// </summary>
        private IEnumerable<SettingsItem> GetSettingsItemsToImport()
        {
            var list = new List<SettingsItem>();

            list.AddRange(this.mImportSettingsListView.SelectedItems.OfType<SettingsItem>());

            return list;
        }

        /// <summary>
        /// Writes the items selected in the export list to the folder shown in the export target
        /// label, then reloads the import list if any item was written.
        /// </summary>
        private async void OnExport(object sender, RoutedEventArgs e)
        {
            // The destination is the label text, so a folder that was never set shows "(unknown)"
            // and ends in the error message below.
            string destination = (string)this.mExportFolder.Content;

            this.ToggleBusy(true);

            if (!Directory.Exists(destination))
            {
                var message = string.Format(CultureInfo.CurrentCulture, Properties.Resources.DestinationFolderNotExist, destination);
                MessageHelper.ShowError(Properties.Resources.ErrorCaption, message);
            }
            else
            {
                int i = 0;

                foreach (SettingsItem settingsItem in this.GetSettingsItemsToExport())
                {
                    // Don't overwrite existing settings.
                    if (!PromptOverwriteIfExists(settingsItem, destination))
                    {
                        continue;
                    }

                    // i counts only exports that returned true; items the user declined to
                    // overwrite and failed exports are not counted.
                    if (await settingsItem.ExportAsync(destination))
                    {
                        ++i;
                    }
                }

                // With zero exports, neither the reload nor the status message happens.
                if (i > 0)
                {
                    await this.ImportSettings.UpdateAsync(false);
                    this.UpdateStatus(string.Format(CultureInfo.CurrentCulture, Properties.Resources.ExportMessage, i));
                }

            }

            this.ToggleBusy(false);
        }

        /// <summary>
        /// Same snapshot approach as GetSettingsItemsToImport, but taken from the export list.
        /// </summary>
        private IEnumerable<SettingsItem> GetSettingsItemsToExport()
        {
            var list = new List<SettingsItem>();

            list.AddRange(this.mExportSettingsListView.SelectedItems.OfType<SettingsItem>());

            return list;
        }

        /// <summary>
        /// Deletes the selected user settings after a warning that states how many are selected. It
        /// backs up the whole user folder first and refreshes the export list afterwards.
        /// </summary>
        private async void OnDeleteFromExport(object sender, RoutedEventArgs e)
        {
            var msg = string.Format(CultureInfo.CurrentCulture, Properties.Resources.DeleteWarningMessage, this.mExportSettingsListView.SelectedItems.Count);
            var result = MessageHelper.ShowWarning(Properties.Resources.DeleteCaption, msg);

            // Only OK proceeds; any other answer leaves everything untouched, including the busy
            // state and the watcher.
            if (result == MessageBoxResult.OK)
            {
                string source = FileLocator.Instance.UserConfigPath;

                this.exportFileWatcher.EnableRaisingEvents = false;

                this.ToggleBusy(true);

                int deleted = 0;

                // The backup is taken before any deletion, so it holds the full folder as it was.
                await this.CreateBackupAsync(source);

                foreach (var item in this.mExportSettingsListView.SelectedItems)
                {
                    SettingsItem settingsItem = item as SettingsItem;

                    if (settingsItem != null)
                    {
                        await settingsItem.DeleteAsync();
                        this.UpdateStatus(string.Format(CultureInfo.CurrentCulture, Properties.Resources.StatusMessageSettingsDeleted, ++deleted));
                    }
                }

                // The list is reloaded after all deletions, and selection is then reported as zero
                // of the new count.
                await this.ExportSettings.UpdateAsync(true);

                this.exportFileWatcher.EnableRaisingEvents = true;

                this.UpdateStatusSelected(0, this.ExportSettings.Count);

                this.ToggleBusy(false);

                NotifyOthers();
            }
        }

        /// <summary>
        /// Deletes the selected items from the import folder. There is no backup, and the watcher
        /// is not toggled, because the watcher only observes the user configuration folder.
        /// </summary>
        private async void OnDeleteFromImport(object sender, RoutedEventArgs e)
        {
            var msg = string.Format(CultureInfo.CurrentCulture, Properties.Resources.DeleteWarningMessage, this.mImportSettingsListView.SelectedItems.Count);
            var result = MessageHelper.ShowWarning(Properties.Resources.DeleteCaption, msg);

            if (result == MessageBoxResult.OK)
            {
                var deleted = 0;
                this.ToggleBusy(true);

                foreach (var item in this.mImportSettingsListView.SelectedItems)
                {
                    SettingsItem settingsItem = item as SettingsItem;

                    if (settingsItem != null)
                    {
                        await settingsItem.DeleteAsync();
                        this.UpdateStatus(string.Format(CultureInfo.CurrentCulture, Properties.Resources.StatusMessageSettingsDeleted, ++deleted));
                    }
                }

                // After reloading, the counter shows zero selected out of the remaining items.
                await this.ImportSettings.UpdateAsync(false);

                this.UpdateStatusSelected(0, this.ImportSettings.Count);

                this.ToggleBusy(false);

                NotifyOthers();
            }
        }

        /// <summary>
        /// Lets the user pick a new import folder. The choice is saved and the import list reloaded
        /// only when the dialog returns OK with a non-empty path.
        /// </summary>
        private async void OnImportSource(object sender, RoutedEventArgs e)
        {
            using (var dialog = new FolderBrowserDialog())
            {
                // The dialog starts at the saved import folder, and creating new folders is not
                // offered since the import source must already hold settings.
                dialog.ShowNewFolderButton = false;
                dialog.Description = Properties.Resources.FolderToImportFrom;
                dialog.SelectedPath = Properties.Settings.Default.ImportDirectory.ToString();
                var result = dialog.ShowDialog();

                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    this.ToggleBusy(true);

                    if (!string.IsNullOrEmpty(dialog.SelectedPath))
                    {
                        this.SetImportSourceFolder(dialog.SelectedPath, save: true);
                        await this.ImportSettings.UpdateAsync(false);
                    }

                    this.ToggleBusy(false);
                }
            }
        }

        /// <summary>
        /// Ensures a marker file named Constants.ColdSettingsFilename exists in the user folder and
        /// sets its last access time to now. Any exception is traced at Information level and
        /// swallowed, so the running-process check always follows.
        /// </summary>
        private static void NotifyOthers()
        {
            string userConfigPath = Path.Combine(FileLocator.Instance.UserConfigPath, Constants.ColdSettingsFilename);

            try
            {
                if (!File.Exists(userConfigPath))
                {
                    // File.Create returns an open stream; disposing it at once closes the handle
                    // so the new empty file is not held open.
                    File.Create(userConfigPath).Dispose();
                }

                File.SetLastAccessTimeUtc(userConfigPath, DateTime.UtcNow);
            }
            catch (Exception exception)
            {
                Tracer.Write(TraceCategory.NorriraGeneralUserInterface, TraceEventType.Information, "Exception message: {0}", exception);
            }

            CheckIfNorriraInvestigationIsActive();
        }

        private static void CheckIfNorriraInvestigationIsActive()
        {
            // The process check runs only when the application name contains
            // Constants.NORRIRAInvestigation.
            if (!FileLocator.Instance.ApplicationName.Contains(Constants.NORRIRAInvestigation))
            {
                return;
            }

            // If any process with that name is running, one message box tells the user that the
            // settings have changed.
            var proccesses = Process.GetProcessesByName(Constants.NORRIRAInvestigation);

            if (proccesses.Length > 0)
            {
                WindowsMessageBox.Show(string.Format(CultureInfo.CurrentCulture, Properties.Resources.SettingsHaveChanged));
            }
        }

        /// <summary>
        /// Lets the user pick the export folder, with the option to create a new one. OK saves it
        /// through SetExportTargetFolder, which still rejects empty or missing paths.
        /// </summary>
        private void OnExportTarget(object sender, RoutedEventArgs e)
        {
            using (var dialog = new FolderBrowserDialog())
            {
                dialog.Description = Properties.Resources.FolderToExportTo;
                dialog.SelectedPath = Properties.Settings.Default.ExportDirectory.ToString();
                var result = dialog.ShowDialog();

                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    this.SetExportTargetFolder(dialog.SelectedPath, true);
                }
            }
        }

        /// <summary>
        /// Switching to the import tab shows that list's selection counter and clears the status
        /// text left by the other tab.
        /// </summary>
        private void OnImportTabSelected(object sender, RoutedEventArgs e)
        {
            this.UpdateStatusSelected(
                this.mImportSettingsListView.SelectedItems.Count,
                this.mImportSettingsListView.Items.Count);

            this.UpdateStatus(string.Empty);
        }

        private void OnExportTabSelected(object sender, RoutedEventArgs e)
        {
            this.UpdateStatusSelected(
                this.mExportSettingsListView.SelectedItems.Count,
                this.mExportSettingsListView.Items.Count);

            this.UpdateStatus(string.Empty);
        }

        /// <summary>
        /// The backup option is saved as soon as it changes, so CreateBackupAsync and the next
        /// start both see the current value.
        /// </summary>
        private void OnToggleEnableBackup(object sender, RoutedEventArgs e)
        {
            Properties.Settings.Default.EnableBackup = this.mEnableBackup.IsChecked;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Sorts the import list by the clicked column. OriginalSource can be some other element
        /// inside the header, so only clicks on a header itself are handled.
        /// </summary>
        private void OnListViewImportHeaderClick(object sender, RoutedEventArgs e)
        {
            if (e.OriginalSource is GridViewColumnHeader)
            {
                GridViewColumnHeader headerClicked = e.OriginalSource as GridViewColumnHeader;

                // The padding header fills the space to the right of the last column and has no
                // column to sort by.
                if (headerClicked.Role == GridViewColumnHeaderRole.Padding)
                {
                    return;
                }

                // AddSortingDirection updates the shared header state before the view is sorted.
                ListSortDirection direction = this.AddSortingDirection(headerClicked);
                string sortBy = headerClicked.Column.Header as string;

                SortListView(sortBy, direction, this.mImportSettingsListView);
            }
        }

        /// <summary>
        /// Same as OnListViewImportHeaderClick but for the export list; both share
        /// lastHeaderClicked, so alternating between lists always sorts ascending.
        /// </summary>
        private void OnListViewExportHeaderClick(object sender, RoutedEventArgs e)
        {
            if (e.OriginalSource is GridViewColumnHeader)
            {
                GridViewColumnHeader headerClicked = e.OriginalSource as GridViewColumnHeader;

                if (headerClicked.Role == GridViewColumnHeaderRole.Padding)
                {
                    return;
                }

                ListSortDirection direction = this.AddSortingDirection(headerClicked);
                string sortBy = headerClicked.Column.Header as string;

                SortListView(sortBy, direction, this.mExportSettingsListView);
            }
        }

        /// <summary>
        /// After a Yes answer, removes the files from the user configuration folder. It backs the
        /// folder up first and clears the SettingsStorage root cache.
        /// </summary>
        private async void OnClearSettings(object sender, RoutedEventArgs e)
        {
            string source = FileLocator.Instance.UserConfigPath;

            var result = MessageHelper.ShowQuestion(Properties.Resources.ClearCaption, Properties.Resources.ClearQuestion);

            if (result == MessageBoxResult.Yes)
            {
                this.exportFileWatcher.EnableRaisingEvents = false;

                this.ToggleBusy(true);

                // The backup must come before RemoveFilesFromDirectoryAsync, or there would be
                // nothing left to copy.
                await this.CreateBackupAsync(source);

                await ManageDirectory.RemoveFilesFromDirectoryAsync(source);

                // The cache is cleared after the files are gone, so no cached settings outlive the
                // removed files.
                SettingsStorage.Instance.ClearRootCache();

                this.UpdateStatus(Properties.Resources.StatusMessageCleared);

                // Other parties are notified before the export list is reloaded, and the watcher
                // stays off until after that reload.
                NotifyOthers();

                await this.ExportSettings.UpdateAsync(true);

                this.exportFileWatcher.EnableRaisingEvents = true;

                this.ToggleBusy(false);

                this.UpdateStatusSelected(this.mExportSettingsListView.SelectedItems.Count, this.mExportSettingsListView.Items.Count);
            }
        }

        /// <summary>
        /// Opens the backup dialog modally with the watcher off, so a restore writing into the user
        /// folder does not trigger reloads while the dialog is open.
        /// </summary>
        private async void OnManageBackups(object sender, RoutedEventArgs e)
        {
            this.exportFileWatcher.EnableRaisingEvents = false;

            var dialog = new ManageBackupsDialog();
            dialog.ShowDialog();

            // The restore operation needs to update
            // the export settings list view.
            if (dialog.BackupRestored)
            {
                // A restore changes the user folder, so the export list is reloaded and other
                // parties are notified.
                await this.ExportSettings.UpdateAsync(true);
                this.UpdateStatus(Properties.Resources.StatusMessageRestoreSucced);
                NotifyOthers();
            }
            else
            {
                // Clearing backups does not touch the user settings, so only the status text
                // changes.
                if (dialog.BackupCleared)
                {
                    this.UpdateStatus("Backup list cleared succesfully.");
                }
            }

            // The watcher is re-enabled whatever the dialog did, including when it is closed
            // without action.
            this.exportFileWatcher.EnableRaisingEvents = true;
        }

        private void OnExit(object sender, RoutedEventArgs e)
        {
            WindowsApplication.Current.Shutdown();
        }

        /// <summary>
        /// Each resize recomputes the stretched last column of both list views.
        /// </summary>
        private void OnWindowSizeChanged(object sender, SizeChangedEventArgs e)
        {
            this.UpdateAllListViews();
        }

        private void OnTabControlSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectionChanged bubbles up from the list views inside the tabs, so this check
            // limits resizing to real tab switches.
            if (e.Source is TabControl)
            {
                this.UpdateAllListViews();
            }
        }

        /// <summary>
        /// Selects every item in the list whose context menu raised the command; the list is chosen
        /// by the menu's Name, ignoring case. Items outside a ContextMenu, or in a menu with
        /// another name, do nothing.
        /// </summary>
        private void OnSelectAll(object sender, RoutedEventArgs e)
        {
            var menuItem = sender as WindowsMenuItem;

            if (menuItem != null)
            {
                var ctxMenu = menuItem.Parent as ContextMenu;
                if (ctxMenu != null)
                {
                    if (string.Compare(ctxMenu.Name, "importMenu", StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        this.mImportSettingsListView.SelectAll();
                        return;
                    }

                    if (string.Compare(ctxMenu.Name, "exportMenu", StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        this.mExportSettingsListView.SelectAll();
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of OnSelectAll: the menu name picks which list view has its selection cleared.
        /// </summary>
        private void OnSelectNone(object sender, RoutedEventArgs e)
        {
            var menuItem = sender as WindowsMenuItem;

            if (menuItem != null)
            {
                var ctxMenu = menuItem.Parent as ContextMenu;

                if (ctxMenu != null)
                {
                    if (string.Compare(ctxMenu.Name, "importMenu", StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        this.mImportSettingsListView.UnselectAll();
                        return;
                    }

                    if (string.Compare(ctxMenu.Name, "exportMenu", StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        this.mExportSettingsListView.UnselectAll();
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the selection counter in step with the import list.
        /// </summary>
        private void OnImportSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.UpdateStatusSelected(this.mImportSettingsListView.SelectedItems.Count, this.mImportSettingsListView.Items.Count);
        }

        /// <summary>
        /// Keeps the selection counter in step with the export list.
        /// </summary>
        private void OnExportSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.UpdateStatusSelected(this.mExportSettingsListView.SelectedItems.Count, this.mExportSettingsListView.Items.Count);
        }

        /// <summary>
        /// Refresh the status bar text.
        /// </summary>
        /// <param name="status">Text to display.</param>
        private void UpdateStatus(string status)
        {
            this.mStatusMessage.Text = status;
        }

        /// <summary>
        /// Indicates that we're busy and the user can't do anything.
        /// </summary>
        /// <param name="busy">Indicates what should be disabled or not.</param>
        private void ToggleBusy(bool busy)
        {
            // Every caller pairs ToggleBusy(true) with ToggleBusy(false), and each call sets all
            // the controls below at once.
            if (busy)
            {
                this.Cursor = Cursors.Wait;
            }
            else
            {
                // A null Cursor lets the window fall back to its default cursor.
                this.Cursor = null;
            }

            // The menu, both lists and their button panels are disabled together, so no other
            // command can start while an operation runs.
            this.mainMenu.IsEnabled = !busy;

            this.mImportSettingsListView.IsEnabled = !busy;

            this.importStackPanel.IsEnabled = !busy;

            this.mExportSettingsListView.IsEnabled = !busy;

            this.exportStackPanel.IsEnabled = !busy;
        }
    }
}
