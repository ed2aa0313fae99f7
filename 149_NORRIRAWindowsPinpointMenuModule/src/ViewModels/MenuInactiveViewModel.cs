namespace NORRIRA.Windows.PinpointMenuModule.ViewModels
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.IO;
    using System.Text;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Windows.Pinpoint.Common;
    using NORRIRA.Windows.Pinpoint.Common.Events;
    using NORRIRA.Windows.Pinpoint.Common.IndoorData;
    using NORRIRA.Windows.Pinpoint.Common.Services;
    using NORRIRA.Windows.PinpointMenuModule.Properties;
    using NORRIRA.Domain.Components;
    using Microsoft.Practices.Prism.Commands;
    using Microsoft.Practices.Prism.Mvvm;
    using Microsoft.Practices.Prism.PubSubEvents;
    using Microsoft.Practices.Prism.Regions;
    using NORRIRA.Windows.Pinpoint.Common.Models;
    
    public class MenuInactiveViewModel : BindableBase
    {
        /// <summary>
        /// The current file information.
        /// </summary>
        private FileInfo currentFileInfo;

        /// <summary>
        /// The indoor data service.
        /// </summary>
        private IIndoorDataIoService ioService;

        /// <summary>
        /// The indoor data storage service.
        /// </summary>
        private IIndoorDataStorage storageService;

        /// <summary>
        /// The dialog service.
        /// </summary>
        private IDialogService dialogService;

        /// <summary>
        /// The region manager
        /// </summary>
        private IRegionManager regionManager;

        /// <summary>
        /// Prism event for edit mode.
        /// </summary>
        private EditModeEvent editModeEvent;

        /// <summary>
        /// Delegate command. Add route.
        /// </summary>
        private DelegateCommand addRouteCommand;

        /// <summary>
        /// Prism event for pinpoint.
        /// </summary>
        private PinpointEvent pinpointEvent;

        /// <summary>
        /// Flag, if selection is enabled
        /// </summary>
        private bool selectionEnabled;

        /// <summary>
        /// Flag, if pinpoint is started
        /// </summary>
        private bool isStarted;

        /// <summary>
        /// Flag, if pinpoint start is pending
        /// </summary>
        private bool isStartPending;

        /// <summary>
        /// Flag, if a user wants to expand all building expanders
        /// </summary>
        private bool expandBuildingExpander;

        /// <summary>
        /// Flag, if a user wants to expand all layout plan expanders
        /// </summary>
        private bool expandLayoutPlanExpander;

        /// <summary>
        /// Flag, if a user wants to expand all route expanders
        /// </summary>
        private bool expandRouteExpander;

        /// <summary>
        /// The event aggregator.
        /// </summary>
        private IEventAggregator eventAggregator;

        /// <summary>
        /// The system state provider.
        /// </summary>
        private ISystemState systemState;

        /// <summary>
        /// The pinpoint service.
        /// </summary>
        private IPinpointService pinpointService;

        /// <summary>
        /// The recording service.
        /// </summary>
        private IRecordingService recordingService;

        /// <summary>
        /// Text, displaying the refused start reasons and the route.
        /// </summary>
        private string startToolTip;

        /// <summary>
        /// Prism event for layout plan changes.
        /// </summary>
        private LayoutPlanChangedEvent layoutPlanChangedEvent;

        /// <summary>
        /// Initializes a new instance of the <see cref="MenuInactiveViewModel" /> class.
        /// </summary>
        /// <param name="regionManager">Region manager service object</param>
        /// <param name="ioService">File i/o service</param>
        /// <param name="storageService">Indoor data storage service</param>
        /// <param name="dialogService">Dialog service</param>
        /// <param name="eventAggregator">The event aggregator.</param>
        /// <param name="recordingService">The recording service.</param>
        /// <param name="systemState">The system state provider.</param>
        /// <param name="pinpointService">The pinpoint service.</param>
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public MenuInactiveViewModel(
            IRegionManager regionManager, 
            IIndoorDataIoService ioService,
            IIndoorDataStorage storageService,
            IDialogService dialogService,
            IEventAggregator eventAggregator,
            IRecordingService recordingService,
            ISystemState systemState,
            IPinpointService pinpointService)
        {
            this.startToolTip = string.Empty;
            this.regionManager = regionManager;
            this.ioService = ioService;
            this.storageService = storageService;
            this.dialogService = dialogService;
            this.recordingService = recordingService;
            this.pinpointService = pinpointService;
            this.systemState = systemState;

            this.OpenCommand = new DelegateCommand(this.OnOpen, this.OnCanOpen);
            this.SaveCommand = new DelegateCommand(this.OnSave, this.OnCanSave);
            this.EditCommand = new DelegateCommand<Route>(this.OnEdit);
            this.AddRouteCommand = new DelegateCommand(this.OnAddRoute, this.OnCanAddRoute);
            this.DeleteCommand = new DelegateCommand<Route>(this.OnDeleteRoute);
            this.StartCommand = new DelegateCommand(this.OnStart, this.OnCanStart);

            this.eventAggregator = eventAggregator;

            this.pinpointEvent = this.eventAggregator.GetEvent<PinpointEvent>();
            this.editModeEvent = this.eventAggregator.GetEvent<EditModeEvent>();
            this.layoutPlanChangedEvent = this.eventAggregator.GetEvent<LayoutPlanChangedEvent>();

            this.InitializeEvents();

            this.SelectionEnabled = true;
        }

        /// <summary>
        /// Gets or sets the delegate command. Add route.
        /// </summary>
        public DelegateCommand AddRouteCommand
        {
            get { return this.addRouteCommand; }
            set { this.SetProperty(ref this.addRouteCommand, value); }
        }

        /// <summary>
        /// Gets or sets the open command property
        /// </summary>
        public DelegateCommand OpenCommand { get; set; }

        /// <summary>
        /// Gets or sets the save command property.
        /// </summary>
        public DelegateCommand SaveCommand { get; set; }

        /// <summary>
        /// Gets or sets the edit command property.
        /// </summary>
        public DelegateCommand<Route> EditCommand { get; set; }

        /// <summary>
        /// Gets or sets the delete command property.
        /// </summary>
        public DelegateCommand<Route> DeleteCommand { get; set; }

        /// <summary>
        /// Gets the indoor data storage property
        /// </summary>
        public IIndoorDataStorage Storage
        {
            get { return this.storageService; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the selection should be enabled.
        /// </summary>
        public bool SelectionEnabled
        {
            get { return this.selectionEnabled; }
            set { this.SetProperty(ref this.selectionEnabled, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the pinpoint is started.
        /// </summary>
        public bool IsStarted
        {
            get { return this.isStarted; }
            set { this.SetProperty(ref this.isStarted, value); }
        }

        /// <summary>
        /// Gets or sets the start command.
        /// </summary>
        public DelegateCommand StartCommand { get; set; }

        /// <summary>
        /// Gets or sets the tooltip for the start command.
        /// </summary>
        public string StartToolTip
        {
            get { return this.startToolTip; }
            set
            {
                this.SetProperty(ref this.startToolTip, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether a user wants to expand all building expanders
        /// </summary>
        public bool ExpandBuildingExpander
        {
            get { return this.expandBuildingExpander; }
            set { this.SetProperty(ref this.expandBuildingExpander, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether a user wants to expand all layou plan expanders
        /// </summary>
        public bool ExpandLayoutPlanExpander
        {
            get { return this.expandLayoutPlanExpander; }
            set { this.SetProperty(ref this.expandLayoutPlanExpander, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether a user wants to expand all route expanders
        /// </summary>
        public bool ExpandRouteExpander
        {
            get { return this.expandRouteExpander; }
            set { this.SetProperty(ref this.expandRouteExpander, value); }
        }

        /// <summary>
        /// The pinpoint start command.
        /// </summary>
        private void OnStart()
        {
            if (this.systemState.CurrentState.IsSet(SystemState.DataRecording))
            {
                this.dialogService.ShowInformationDialog(Resources.StringCanNotStart);
                return;
            }

            if (this.systemState.CurrentState.IsSet(SystemState.PostProcess))
            {
                this.dialogService.ShowInformationDialog(Resources.StringCanNotStart);
                return;
            }

            this.isStartPending = true;
            this.StartCommand.RaiseCanExecuteChanged();

            var recordingFileNamePath = this.dialogService.ShowStartRecordingDialog();

            if (string.IsNullOrEmpty(recordingFileNamePath))
            {
                this.isStartPending = false;
                this.StartCommand.RaiseCanExecuteChanged();
                return;
            }

            // publish pinpoint initializing before activating
            this.pinpointEvent.Publish(new PinpointEventArguments(PinpointEventType.Initializing));

            var scheduler = TaskScheduler.FromCurrentSynchronizationContext();
            var activateTask = this.pinpointService.ActivateAsync();
            activateTask.ContinueWith(t => this.InternalStart(recordingFileNamePath, t.Result, scheduler));
        }

        /// <summary>
        /// Internal start method.
        /// </summary>
        /// <param name="recordingFileNamePath">The route file path</param>
        /// <param name="pinpointStartResult">Result of pinpoint start.</param>
        /// <param name="uiScheduler">scheduler for continue task</param>
        private void InternalStart(string recordingFileNamePath, bool pinpointStartResult, TaskScheduler uiScheduler)
        {
            var imageReference = Identity.Empty;

            Task.Factory
                .StartNew(() =>
                {
                    if (pinpointStartResult)
                    {
                        imageReference = this.recordingService.Start(recordingFileNamePath, FileFormat.Logfile);
                    }
                })
                .ContinueWith(task =>
                {
                    if (!pinpointStartResult)
                    {
                        this.dialogService.ShowErrorDialog(Resources.StringUnableToStartPinpoint);
                    }
                    else if (imageReference != Identity.Empty)
                    {
                        this.storageService.SelectedWaypoint = this.storageService.SelectedRoute.Waypoints.Count > 0 ? this.storageService.SelectedRoute.Waypoints[0] : null;

                        // publish pinpoint started
                        this.eventAggregator.GetEvent<PinpointEvent>().Publish(new PinpointEventArguments(PinpointEventType.Started));

                        this.pinpointService.ImageReference = imageReference;
                    }
                    else
                    {
                        pinpointStartResult = false;

                        // publish pinpoint aborted (terminated)
                        this.pinpointEvent.Publish(new PinpointEventArguments(PinpointEventType.Terminated));

                        this.pinpointService.DeactivateAsync();
                        this.dialogService.ShowErrorDialog(string.Format(CultureInfo.InvariantCulture, Resources.StringUnableToStartLogfileRecordingFormat, recordingFileNamePath));
                    }

                    this.IsStarted = !this.IsStarted && pinpointStartResult;
                    this.isStartPending = false;

                    this.UpdateActiveView();
                    this.StartCommand.RaiseCanExecuteChanged();
                },
                uiScheduler);
        }

        /// <summary>
        /// Checks the start command.
        /// </summary>
        /// <returns>TRUE if the start command can be executed, false otherwise</returns>
        private bool OnCanStart()
        {
            var isOk = this.IsStarted || this.isStartPending;

            var stateAllowsStart = !this.systemState.CurrentState.IsSet(SystemState.PostProcess)
                && !this.systemState.CurrentState.IsSet(SystemState.DataRecording);

            var routeIsOk =
                this.storageService != null &&
                this.storageService.SelectedRoute != null &&
                ((this.storageService.SelectedRoute.RouteType == RouteType.Calibration)
                 || (this.storageService.SelectedRoute.RouteType == RouteType.Navigation
                     && this.storageService.SelectedRoute.Waypoints != null
                     && this.storageService.SelectedRoute.Waypoints.Count > 0));
            var hasProvider = this.pinpointService.HasServiceProvider();

            var canStart = !isOk && stateAllowsStart && routeIsOk && hasProvider;

            if (!canStart)
            {
                var toolTip = new StringBuilder();
                toolTip.AppendLine(Resources.StringStartToolTipInvalid);

                if (this.systemState.CurrentState.IsSet(SystemState.PostProcess))
                {
                    toolTip.AppendLine(Resources.StringStartToolTipInvalidPostProcessing);
                }

                if (this.systemState.CurrentState.IsSet(SystemState.DataRecording))
                {
                    toolTip.AppendLine(Resources.StringStartToolTipInvalidRecording);
                }

                if (!routeIsOk)
                {
                    toolTip.AppendLine(Resources.StringStartToolTipInvalidNoRoute);
                }

                if (!hasProvider)
                {
                    toolTip.AppendLine(Resources.StringNoPinpointProvider);
                }

                this.StartToolTip = toolTip.ToString();
            }
            else
            {
                this.StartToolTip = Resources.StringStartToolTipValid;
            }

            return canStart;
        }

        /// <summary>
        /// Updates the visible content area.
        /// </summary>
        private void UpdateActiveView()
        {
            var viewToShow = this.IsStarted ? "StartedMenu" : "MenuInactive";

            this.regionManager.RequestNavigate("MenuRegion", new Uri(viewToShow, UriKind.Relative));
        }

        /// <summary>
        /// The open command action, which prompts for opening a new file and loads the indoor data
        /// </summary>
        private void OnOpen()
        {
            try
            {
                DialogResult dialogResult = DialogResult.Ignore;
                if (this.storageService.IsDirty)
                {
                    dialogResult = this.dialogService.ShowSaveUnsavedChangesDialog();
                    if (dialogResult == DialogResult.Yes)
                    {
                        this.dialogService.ShowSaveFileDialog(this.currentFileInfo.Name);
                    }
                }

                if (dialogResult != DialogResult.Cancel)
                {
                    var filePath = string.Empty;
                    filePath = this.dialogService.ShowOpenDialog();

                    if (!string.IsNullOrEmpty(filePath))
                    {
                        // Clear storage to force an update of the PinpointStartView
                        this.storageService.IndoorData = null;

                        // Remember new filename
                        this.currentFileInfo = new FileInfo(filePath);

                        // Load the indoor data from file
                        var result = this.ioService.Read(filePath);
                        if (result.ReadResult.HasValue)
                        {
                            if (result.ReadResult.Severity == ReadResultSeverity.Warning)
                            {
                                this.dialogService.ShowInformationDialog(result.ReadResult.Message);
                            }
                            else
                            {
                                this.dialogService.ShowErrorDialog(result.ReadResult.Message);
                            }
                        }

                        this.storageService.IndoorData = result.IndoorData;
                        this.storageService.ResetIsDirty();

                        this.StartCommand.RaiseCanExecuteChanged();

                        // expand next needed expanders
                        if (this.storageService.IndoorData != null && this.storageService.IndoorData.Buildings.Count > 0)
                        {
                            if (this.storageService.IndoorData.Buildings.Count > 1)
                            {
                                this.ExpandBuildingExpander = true;
                            }
                            else if (this.storageService.IndoorData.Buildings[0].LayoutPlans.Count > 1)
                            {
                                this.ExpandLayoutPlanExpander = true;
                            }
                            else
                            {
                                this.ExpandRouteExpander = true;
                            }
                        }
                    }
                }
            }
            catch (NotSupportedException exception)
            {
                this.dialogService.ShowErrorDialog(exception.Message);
            }
            catch (ArgumentException exception)
            {
                this.dialogService.ShowErrorDialog(exception.Message);
            }
            catch (FileNotFoundException exception)
            {
                this.dialogService.ShowErrorDialog(exception.Message);
            }
            catch (IOException exception)
            {
                this.dialogService.ShowErrorDialog(exception.Message);
            }
            catch (IndoorDataException exception)
            {
                this.dialogService.ShowErrorDialog(exception.Message);
            }
        }

        /// <summary>
        /// Checks the open command.
        /// </summary>
        /// <returns>TRUE if the open command is possible, FALSE otherwise</returns>
        private bool OnCanOpen()
        {
            return this.ioService != null && this.storageService != null;
        }

        /// <summary>
        /// The save command action, which prompts for file to store the indoor data into
        /// </summary>
        private void OnSave()
        {
            var filename = string.Empty;
            if (this.currentFileInfo != null)
            {
                // Fill the dialog with the base name of the file to save
                filename = Path.GetFileNameWithoutExtension(this.currentFileInfo.Name);
            }

            var filePath = this.dialogService.ShowSaveFileDialog(filename);

            if (string.IsNullOrEmpty(filePath))
            {
                return;
            }

            this.currentFileInfo = new FileInfo(filePath);

            if (this.ioService.Write(filePath, FileFormat.CaRoute, this.storageService))
            {
                this.storageService.ResetIsDirty();
            }
        }

        /// <summary>
        /// Checks the save command.
        /// </summary>
        /// <returns>TRUE if the save command is possible, FALSE otherwise</returns>
        private bool OnCanSave()
        {
            return this.ioService != null
                && this.storageService != null 
                && this.storageService.IndoorData != null;
        }

        /// <summary>
        /// Updates storage and navigates to the route view for editing the selected route.
        /// </summary>
        /// <param name="route">The route to edit</param>
        private void OnEdit(Route route)
        {
            this.storageService.SelectedRoute = route;

            this.editModeEvent.Publish(new EditModeEventArguments
            {
                EditEnabled = true,
                AddWaypointEnabled = this.Storage.SelectedRoute.Waypoints.Count == 0
            });

            this.regionManager.RequestNavigate("MenuRegion", new Uri("RouteView", UriKind.Relative));
        }

        /// <summary>
        /// On add route.
        /// </summary>
        private void OnAddRoute()
        {
            this.storageService.SelectedLayoutPlan.AddRoute(new Route());
        }

        /// <summary>
        /// On can add route. Checks if a layout plan is selected.
        /// </summary>
        /// <returns>True if the add route command can be executed, false otherwise.</returns>
        private bool OnCanAddRoute()
        {
            if (this.storageService.SelectedLayoutPlan != null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Deletes a route from the indoor data.
        /// </summary>
        /// <param name="route">Route to delete.</param>
        private void OnDeleteRoute(Route route)
        {
            var message = string.Format(CultureInfo.InvariantCulture, Resources.StringDeleteRoute, route.Name);
            if (this.dialogService.ShowQuestionDialog(message))
            {
                this.storageService.SelectedLayoutPlan.RemoveRoute(route);
            }
        }

        /// <summary>
        /// Subscribes to storage, system state, pinpoint and edit mode changes.
        /// </summary>
        private void InitializeEvents()
        {
            if (this.storageService != null)
            {
                this.storageService.PropertyChanged += this.StorageServicePropertyChanged;
            }

            if (this.systemState != null)
            {
                this.systemState.PropertyChanged += this.SystemStatePropertyChanged;
            }

            this.pinpointEvent.Subscribe(
                args =>
                    {
                        this.SelectionEnabled = args.PinpointEvent != PinpointEventType.Initializing
                                                && args.PinpointEvent != PinpointEventType.Started;
                        if (args.PinpointEvent == PinpointEventType.Terminated)
                        {
                            this.IsStarted = false;
                            this.StartCommand.RaiseCanExecuteChanged();
                        }
                    });

            this.editModeEvent.Subscribe(
                args =>
                    {
                        if (!args.EditEnabled)
                        {
                            this.StartCommand.RaiseCanExecuteChanged();
                        }
                    });
        }

        /// <summary>
        /// Changes the command state after the storage changes.
        /// </summary>
        /// <param name="s">Sender object</param>
        /// <param name="e">PropertyChangedEventArgs object</param>
        private void StorageServicePropertyChanged(object s, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == PropertySupport.ExtractPropertyName(() => this.storageService.SelectedLayoutPlan))
            {
                this.AddRouteCommand.RaiseCanExecuteChanged();
                this.layoutPlanChangedEvent.Publish(new EventArgs());
            }
            else if (e.PropertyName == PropertySupport.ExtractPropertyName(() => this.storageService.SelectedRoute))
            {
                this.StartCommand.RaiseCanExecuteChanged();
            }
            else if (e.PropertyName == PropertySupport.ExtractPropertyName(() => this.storageService.IsDirty))
            {
                this.SaveCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Changes the command state after the system state changes.
        /// </summary>
        /// <param name="s">Sender object</param>
        /// <param name="e">PropertyChangedEventArgs object</param>
        private void SystemStatePropertyChanged(object s, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == PropertySupport.ExtractPropertyName(() => this.systemState.CurrentState))
            {
                this.StartCommand.RaiseCanExecuteChanged();
            }
        }
    }
}
