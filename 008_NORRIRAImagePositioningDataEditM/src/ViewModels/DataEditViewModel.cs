/*
 * Backs a data-editing view. Its commands load an image or tab file, export the current image
 * reference as a tab file, geocode a search text to recentre the map, toggle image locking and
 * open a button's context menu. Loading, export, geocoding and locking go through the shared image
 * reference manager, with dialogs from the file selector and failures shown through user
 * notification. Two aggregated events are handled: a state change that hooks the map adapter so
 * the search box follows the map centre, and an export request that runs the same export as the
 * command. A file named as the first command-line argument is loaded once the UI has loaded.
 */
namespace NORRIRA.ImagePositioning.DataEditModule.ViewModels
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Threading;

    using Microsoft.Practices.Prism.Commands;
    using Microsoft.Practices.Prism.Mvvm;
    using Microsoft.Practices.Prism.PubSubEvents;

    using NORRIRA.Core.Trace;
    using NORRIRA.ImagePositioning.Common;
    using NORRIRA.ImagePositioning.Common.Events;
    using NORRIRA.ImagePositioning.Common.Services;

    public class DataEditViewModel : BindableBase
    {
        private const string InternalPhrase = "Would you kindly export the current view?";
        /// <summary>
        /// Marks search text that was filled in from the map centre rather than typed by the user;
        /// OnGeoCodeSearch strips it off again before geocoding.
        /// </summary>
        private const string CenterMapString = "Map Center: ";
        private readonly IImageReferenceManager imageReferenceManager;
        private readonly IFileSelectorService fileSelector;
        private readonly ISettingsService settings;
        private readonly IUserNotification userNotification;

        private readonly ImageReferenceManagerStateChangeEvent imageReferenceManagerStateChangeEvent;
        private ExportTabFileEvent exportTabFileEvent;

        private string geoCodeSearchString;
        private bool extendedInformationVisible;

        public DataEditViewModel(
            IImageReferenceManager imageReferenceManager,
            IFileSelectorService fileSelector,
            ISettingsService settingsService,
            IUserNotification userNotification,
            IEventAggregator eventAggregator)
        {
            this.imageReferenceManager = imageReferenceManager;
            this.fileSelector = fileSelector;
            this.settings = settingsService;
            this.userNotification = userNotification;
            this.LoadImageCommand = new DelegateCommand(this.OnLoadImage);
            this.LoadTabFileCommand = new DelegateCommand(this.OnLoadTabFile);
            this.ExportTabFileCommand = new DelegateCommand(this.OnExportTabFile);
            this.ShowMenuCommand = new DelegateCommand<Button>(this.OnShowMenu);
            // Created before GeoCodeSearchString is ever assigned, because that setter calls
            // RaiseCanExecuteChanged on this command.
            this.GeoCodeSearchCommand = new DelegateCommand(this.OnGeoCodeSearch, this.CanGeoCodeSearch);
            this.ToggleLockImageCommand = new DelegateCommand(this.OnLockImage);
            this.ExtendedInformationVisible = false;

            this.imageReferenceManagerStateChangeEvent = eventAggregator.GetEvent<ImageReferenceManagerStateChangeEvent>();
            this.imageReferenceManagerStateChangeEvent.Subscribe(
                args =>
                    {
                        // Only a new map adapter needs a handler, because the Center notifications
                        // come from the adapter itself.
                        if (args.ChangedState == ImageReferenceManagerState.MapAdapterChanged)
                        {
                            this.imageReferenceManager.MapAdapter.PropertyChanged +=
                                (s, a) =>
                                    {
                                        // Overwrites the search box only when it is empty or still
                                        // holds centre text, so a query the user typed is kept.
                                        if (a.PropertyName == "Center" && (string.IsNullOrEmpty(this.GeoCodeSearchString) || this.GeoCodeSearchString.StartsWith(CenterMapString, StringComparison.Ordinal)))
                                        {
                                            var center = this.imageReferenceManager.MapAdapter.Center;
                                            // For a centre at latitude 59.3 and longitude 18.1
                                            // this yields "Map Center:  59.3,18.1", with two
                                            // spaces because the prefix already ends in one. The
                                            // invariant culture keeps the decimal point regardless
                                            // of locale.
                                            this.GeoCodeSearchString = string.Format(
                                                CultureInfo.InvariantCulture,
                                                "{0} {1},{2}",
                                                CenterMapString,
                                                center.Latitude,
                                                center.Longitude);
                                        }
                                    };
                        }
                    });

            this.exportTabFileEvent = eventAggregator.GetEvent<ExportTabFileEvent>();
            // Lets other parts of the application trigger the same export dialog as the toolbar
            // command.
            this.exportTabFileEvent.Subscribe(args => this.OnExportTabFile());

            this.SetupCommandLineHandler();
        }

        public IImageReferenceManager ImageReferenceManager
        {
            get
            {
                return this.imageReferenceManager;
            }
        }

        public DelegateCommand LoadImageCommand { get; set; }

        public DelegateCommand ExportTabFileCommand { get; set; }

        public DelegateCommand<Button> ShowMenuCommand { get; set; }

        public DelegateCommand LoadTabFileCommand { get; set; }

        public ISettingsService Settings
        {
            get
            {
                return this.settings;
            }
        }

        public string GeoCodeSearchString
        {
            get
            {
                return this.geoCodeSearchString;
            }

            set
            {
                this.geoCodeSearchString = value;
                this.OnPropertyChanged(() => this.GeoCodeSearchString);
                // Re-evaluates CanGeoCodeSearch so the search command is enabled exactly while the
                // text is non-empty.
                this.GeoCodeSearchCommand.RaiseCanExecuteChanged();
            }
        }

        public DelegateCommand GeoCodeSearchCommand { get; set; }

        public DelegateCommand ToggleLockImageCommand { get; set; }

        public bool ExtendedInformationVisible
        {
            get
            {
                return this.extendedInformationVisible;
            }

            set
            {
                this.extendedInformationVisible = value;
                this.OnPropertyChanged(() => this.ExtendedInformationVisible);
            }
        }

        public DelegateCommand ToggleExtendedInformationCommand { get; set; }

        private void OnLockImage()
        {
            // Flips the flag on each call, so the same command both locks and unlocks.
            this.imageReferenceManager.PreventScreenToAbsoluteUpdates = !this.imageReferenceManager.PreventScreenToAbsoluteUpdates;
        }

        /// <summary>
        /// Declared async void because DelegateCommand takes a plain Action; both load commands
        /// share SelectAndLoadFileAsync.
        /// </summary>
        private async void OnLoadImage()
        {
            await this.SelectAndLoadFileAsync(true);
        }

        private async void OnLoadTabFile()
        {
            await this.SelectAndLoadFileAsync(false);
        }

        private async Task SelectAndLoadFileAsync(bool imageFile)
        {
            // The flag only picks the dialog filter; image and tab files are then loaded through
            // the same TryLoadFromFileAsync call.
            FileInfo selectedImageFileName = this.fileSelector.SelectReadFile(imageFile ? SupportedFormats.ImageFormats : SupportedFormats.TabFileFormats);

            // A null result means no file was chosen, and nothing further happens.
            if (selectedImageFileName != null)
            {
                var result = await this.imageReferenceManager.TryLoadFromFileAsync(selectedImageFileName.FullName);
                if (!result.Success)
                {
                    this.userNotification.Notify(result.ErrorInformation, result.AdditionalInformation);
                }
            }
        }

        private void OnExportTabFile()
        {
            DirectoryInfo directory = null;
            FileInfo fileInfo = null;
            // Suggests the folder and base name of the current image. For a path C:\maps\site.png
            // the dialog opens in C:\maps with the name "site". With no reference or an empty
            // path, both suggestions stay null.
            if (this.imageReferenceManager.ImageReference != null && !string.IsNullOrEmpty(this.imageReferenceManager.ImageReference.Path))
            {
                fileInfo = new FileInfo(this.imageReferenceManager.ImageReference.Path);
            }

            if (fileInfo != null)
            {
                string directoryName = fileInfo.DirectoryName;
                if (directoryName != null)
                {
                    directory = new DirectoryInfo(directoryName);
                }
            }

            var fileToExport = this.fileSelector.SelectWriteFile(
                SupportedFormats.TabFileFormats,
                directory,
                fileInfo != null
                    ? Path.GetFileNameWithoutExtension(fileInfo.Name)
                    : null);
            if (fileToExport != null)
            {
                try
                {
                    // Any exception from the export is caught below, traced, and reported to the
                    // user instead of propagating out of the command.
                    TabFileExport.ExportToTabfile(this.imageReferenceManager.ImageReference, fileToExport);
                    this.userNotification.Notify("Table file has been exported to {0}", fileToExport.FullName);
                }
                catch (Exception exception)
                {
                    Tracer.Write(TraceCategory.NorriraImagePositioning, TraceEventType.Error, "Exception was thrown when exporting to '{0}'.", exception);
                    this.userNotification.Notify(
                        "Failed to export table file to {0}",
                        string.Format(CultureInfo.InvariantCulture, InternalPhrase, fileToExport.FullName));
                }
            }
        }

        private void SetupCommandLineHandler()
        {
            if (Application.Current.Dispatcher != null)
            {
                var args = Environment.GetCommandLineArgs();
                // Index 0 is the executable itself, so index 1 is the first user-supplied
                // argument.
                if (args.Length >= 2)
                {
                    // A path that does not exist is ignored silently, with no notification.
                    if (File.Exists(args[1]))
                    {
                        var imageFilePath = args[1];
                        // Queued at Loaded priority so the file loads after the window has been
                        // laid out, not inside the constructor.
                        Application.Current.Dispatcher.BeginInvoke(
                            DispatcherPriority.Loaded,
                            new Action(
                                async () =>
                                    {
                                        var result = await this.imageReferenceManager.TryLoadFromFileAsync(imageFilePath);
                                        if (!result.Success)
                                        {
                                            this.userNotification.Notify(result.ErrorInformation, result.AdditionalInformation);
                                        }
                                    }));
                    }
                }
            }
        }

        private async void OnGeoCodeSearch()
        {
            // Removes the centre prefix, so "Map Center:  59.3,18.1" is sent as " 59.3,18.1".
            // Typed text without the prefix passes through unchanged.
            string searchString = this.GeoCodeSearchString.Replace(CenterMapString, string.Empty);

            AbsolutePoint searchSceneLocation = await this.imageReferenceManager.MapAdapter.TryGeoCodeAsync(searchString);

            // A null result means the location was not found; the user is told, and the map stays
            // where it is.
            if (searchSceneLocation != null)
            {
                this.imageReferenceManager.MapAdapter.CenterOn(searchSceneLocation);
            }
            else
            {
                this.userNotification.Notify("Failed to geocode location", string.Format(CultureInfo.InvariantCulture, "Could not find '{0}'", searchString));
            }
        }

        private bool CanGeoCodeSearch()
        {
            // Null or empty text disables the command, which also keeps the Replace call in
            // OnGeoCodeSearch away from null.
            return !string.IsNullOrEmpty(this.GeoCodeSearchString);
        }

        private void OnShowMenu(Button button)
        {
            // The button comes in as the command parameter and must have a ContextMenu. The menu
            // is anchored to the button and opened to its left.
            button.ContextMenu.PlacementTarget = button;
            button.ContextMenu.Placement = System.Windows.Controls.Primitives.PlacementMode.Left;
            button.ContextMenu.IsOpen = true;
        }
    }
}
