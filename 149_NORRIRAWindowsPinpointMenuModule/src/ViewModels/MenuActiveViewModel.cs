namespace NORRIRA.Windows.PinpointMenuModule.ViewModels
{
  using System;
  using System.ComponentModel;
  using System.Globalization;
  using System.Threading.Tasks;
  using System.Windows;

  using Microsoft.Practices.Prism.Commands;
  using Microsoft.Practices.Prism.Mvvm;
  using Microsoft.Practices.Prism.PubSubEvents;
  using Microsoft.Practices.Prism.Regions;

  using NORRIRA.Business.Positioning;
  using NORRIRA.Core.Trace;
  using NORRIRA.Domain.Components;
  using NORRIRA.Windows.Pinpoint.Common;
  using NORRIRA.Windows.Pinpoint.Common.Enums;
  using NORRIRA.Windows.Pinpoint.Common.Events;
  using NORRIRA.Windows.Pinpoint.Common.IndoorData;
  using NORRIRA.Windows.Pinpoint.Common.Models;
  using NORRIRA.Windows.Pinpoint.Common.Services;
  using NORRIRA.Windows.PinpointMenuModule.Properties;

  /// <summary>
  /// MenuActiveViewModel is responsible for controlling the ActiveMenu state and actions.
  /// </summary>
  public class MenuActiveViewModel : BindableBase
  {
    /// <summary>
    /// Instance of the PinpointService.
    /// </summary>
    private readonly IPinpointService pinpointService;

    /// <summary>
    /// Instance of the StorageService.
    /// </summary>
    private readonly IIndoorDataStorage storageService;

    /// <summary>
    /// Instance for reacting to PinpointEvents.
    /// </summary>
    private readonly IEventAggregator eventAggregator;

    /// <summary>
    /// Instance of the PinpointEvent.
    /// </summary>
    private PinpointEvent pinpointEvent;

    /// <summary>
    /// Instance of the DialogService.
    /// </summary>
    private readonly IDialogService dialogService;

    /// <summary>
    /// Instance of the RecordingService.
    /// </summary>
    private readonly IRecordingService recordingService;

    /// <summary>
    /// Instance of the RegionManager.
    /// </summary>
    private readonly IRegionManager regionManager;

    /// <summary>
    /// Instance of the SystemState
    /// </summary>
    private readonly ISystemState systemState;

    /// <summary>
    /// The settings service.
    /// </summary>
    private readonly ISettingsService settingsService;

    /// <summary>
    /// Defines the mode of waypoint creation.
    /// </summary>
    private bool isNoRoutePinpoint;

    /// <summary>
    /// Instance for reacting to MapMouseClickEvents.
    /// </summary>
    private MapMouseClickEvent mapMouseClickEvent;

    /// <summary>
    /// Instance for reacting to CrosshairMovedEvents.
    /// </summary>
    private CrosshairMovedEvent crosshairMovedEvent;

    /// <summary>
    /// Current position of the crosshair.
    /// </summary>
    private Point crossHairPosition;

    /// <summary>
    /// Instance for changing map display.
    /// </summary>
    private MapDisplayEvent mapDisplayEvent;

    /// <summary>
    /// Flag that indicates if the navigation warning was already displayed to the user.
    /// </summary>
    private bool navigationWarningDisplayed = false;

    /// <summary>
    /// The commit command.
    /// </summary>
    private DelegateCommand commitCommand;

    /// <summary>
    /// The previous command.
    /// </summary>
    private DelegateCommand previousCommand;

    /// <summary>
    /// The next command.
    /// </summary>
    private DelegateCommand nextCommand;

    /// <summary>
    /// The use mouse command.
    /// </summary>
    private DelegateCommand useMouseCommand;

    /// <summary>
    /// The use crosshair command.
    /// </summary>
    private DelegateCommand useCrosshairCommand;

    /// <summary>
    /// The UI scheduler.
    /// </summary>
    private TaskScheduler uiScheduler;

    #region Behaviors

    /// <summary>
    /// Gets or sets the command to commit a waypoint indicating that the rover
    /// has physically arrived there.
    /// </summary>
    public DelegateCommand CommitCommand
    {
      get
      {
        return this.commitCommand;
      }

      set
      {
        this.commitCommand = value;
      }
    }

    /// <summary>
    /// Gets or sets the command to move to the previous waypoint.
    /// </summary>
    public DelegateCommand PreviousCommand
    {
      get { return this.previousCommand; }
      set { this.previousCommand = value; }
    }

    /// <summary>
    /// Gets or sets the command to move to the next waypoint.
    /// </summary>
    public DelegateCommand NextCommand
    {
      get { return this.nextCommand; }
      set { this.nextCommand = value; }
    }

    /// <summary>
    /// Gets or sets the command to set mouse as commit mode.
    /// </summary>
    public DelegateCommand UseMouseCommand
    {
      get
      {
        return this.useMouseCommand;
      }

      set
      {
        this.useMouseCommand = value;
      }
    }

    /// <summary>
    /// Gets or sets the command to set crosshair as commit mode.
    /// </summary>
    public DelegateCommand UseCrosshairCommand
    {
      get
      {
        return this.useCrosshairCommand;
      }

      set
      {
        this.useCrosshairCommand = value;
      }
    }
    #endregion

    #region Constructor
    /// <summary>
    /// Initializes a new instance of the MenuActiveViewModel class.
    /// </summary>
    /// <param name="pinpointService">The pinpoint service.</param>
    /// <param name="storageService">The storage service.</param>
    /// <param name="eventAggregator">The event aggregator.</param>
    /// <param name="dialogService">The dialog service.</param>
    /// <param name="recordingService">The recording service.</param>
    /// <param name="regionManager">The region manager.</param>
    /// <param name="systemState">The system state.</param>
    /// <param name="settingsService">The settings service.</param>
    public MenuActiveViewModel(
      IPinpointService pinpointService,
      IIndoorDataStorage storageService,
      IEventAggregator eventAggregator,
      IDialogService dialogService,
      IRecordingService recordingService,
      IRegionManager regionManager,
      ISystemState systemState,
      ISettingsService settingsService)
    {
      this.pinpointService = pinpointService;
      this.storageService = storageService;
      this.eventAggregator = eventAggregator;
      this.dialogService = dialogService;
      this.recordingService = recordingService;
      this.regionManager = regionManager;
      this.systemState = systemState;
      this.settingsService = settingsService;

      this.CommitCommand = new DelegateCommand(this.OnCommit, this.OnCanCommit);
      this.PreviousCommand = new DelegateCommand(this.OnPrevious, this.OnCanPrevious);
      this.NextCommand = new DelegateCommand(this.OnNext, this.OnCanNext);
      this.StopCommand = new DelegateCommand(this.OnStop);
      this.UseMouseCommand = new DelegateCommand(this.OnUseMouse, this.OnCanUseMouse);
      this.UseCrosshairCommand = new DelegateCommand(this.OnUseCrosshair, this.OnCanUseCrosshair);

      this.InitializeEvents();
    }
    #endregion

    #region Properties
    /// <summary>
    /// Gets the commit text that is dependent of the state of the waypoint.
    /// </summary>
    public string CommitText
    {
      get { return this.GetWaypointNumber(); }
    }

    /// <summary>
    /// Gets or sets the stop command.
    /// </summary>
    public DelegateCommand StopCommand { get; set; }

    /// <summary>
    /// Gets the storage service.
    /// </summary>
    public IIndoorDataStorage Storage
    {
      get { return this.storageService; }
    }

    /// <summary>
    /// Gets or sets a value that contains whether the no route pinpointing is used instead of the planned route.
    /// </summary>
    public bool IsNoRoutePinpoint
    {
      get
      {
        return this.isNoRoutePinpoint;
      }

      set
      {
        this.isNoRoutePinpoint = value;
        this.OnPropertyChanged(() => this.IsNoRoutePinpoint);
        this.OnPropertyChanged(() => this.NoRouteMenuVisibility);
        this.OnPropertyChanged(() => this.PlannedRouteMenuVisibility);
      }
    }

    /// <summary>
    /// Gets the no route menu visibility.
    /// </summary>
    public Visibility NoRouteMenuVisibility
    {
      get
      {
        if (this.IsNoRoutePinpoint)
        {
          return Visibility.Visible;
        }

        return Visibility.Collapsed;
      }
    }

    /// <summary>
    /// Gets the route menu visibility.
    /// </summary>
    public Visibility PlannedRouteMenuVisibility
    {
      get
      {
        if (!this.IsNoRoutePinpoint)
        {
          return Visibility.Visible;
        }

        return Visibility.Collapsed;
      }
    }

    /// <summary>
    /// Gets or sets the current commit mode.
    /// </summary>
    internal CommitMode CommitMode
    {
      get
      {
        return this.settingsService.CommitMode;
      }

      set
      {
        this.settingsService.CommitMode = value;
      }
    }

    /// <summary>
    /// Gets or sets the UI scheduler.
    /// </summary>
    internal TaskScheduler UiScheduler
    {
      get { return this.uiScheduler; }
      set { this.uiScheduler = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating whether pinpointing is started.
    /// </summary>
    private bool IsStarted { get; set; }
    #endregion

    #region Actions

    /// <summary>
    /// Opens a dialog with yes/cancel to terminate the Pinpoint and go back to the previews view.
    /// Queries using the dialog service if something happens. yes = back to normal /
    /// cancel = nothing there.
    /// </summary>
    private void OnStop()
    {
      var activateQuitDialog = true;

      if (!this.storageService.AllWaypointsCommitted())
      {
        activateQuitDialog = this.dialogService.ShowQuitDialog();
      }

      var isNoRoutePinpoint = this.IsNoRoutePinpoint;
      bool save = false;

      if (isNoRoutePinpoint)
      {
        save = dialogService.ShowQuestionDialog(Properties.Resources.StringSaveNoRoute);
      }

      if (save)
      {
        var route = new Route();

        foreach (var waypoint in this.Storage.CurrentTrack)
        {
          route.Waypoints.Add(waypoint);
        }

        this.Storage.SelectedLayoutPlan.AddRoute(route);
      }

      if (activateQuitDialog)
      {
        this.Stop();
      }
    }

    /// <summary>
    /// Stop logging etc.
    /// </summary>
    private void Stop()
    {
      this.eventAggregator.GetEvent<PinpointEvent>().Publish(new PinpointEventArguments(PinpointEventType.Stop));
      this.storageService.ResetWaypointState();
      this.storageService.SelectedWaypoint = null;

      this.pinpointService.DeactivateAsync();
      this.recordingService.StopAsync().ContinueWith(
        task =>
        {
          this.eventAggregator.GetEvent<PinpointEvent>().Publish(new PinpointEventArguments(PinpointEventType.Saved));
          this.UpdateActiveView();
        },
        this.UiScheduler);
    }

    /// <summary>
    /// Determines whether this command can execute.
    /// </summary>
    private bool OnCanStop()
    {
      return this.systemState.CurrentState.IsSet(SystemState.PinpointRun);
    }

    /// <summary>
    /// Determines whether this command can execute.
    /// It is based on whether crosshair is currently being used as the commit mode.
    /// </summary>
    private bool OnCanUseCrosshair()
    {
      return this.CommitMode != CommitMode.Crosshair;
    }

    /// <summary>
    /// Set the current commit mode to crosshair.
    /// </summary>
    private void OnUseCrosshair()
    {
      this.CommitMode = CommitMode.Crosshair;
      this.mapDisplayEvent.Publish(new MapDisplayEventArguments(true));
      this.useCrosshairCommand.RaiseCanExecuteChanged();
      this.useMouseCommand.RaiseCanExecuteChanged();
      this.CommitCommand.RaiseCanExecuteChanged();
    }

    /// <summary>
    /// Determines whether this command can execute.
    /// It is based on whether mouse is currently being used as the commit mode.
    /// </summary>
    private bool OnCanUseMouse()
    {
      return this.CommitMode != CommitMode.Mouse;
    }

    /// <summary>
    /// Set the current commit mode to mouse.
    /// </summary>
    private void OnUseMouse()
    {
      this.CommitMode = CommitMode.Mouse;
      this.mapDisplayEvent.Publish(new MapDisplayEventArguments(false));
      this.useCrosshairCommand.RaiseCanExecuteChanged();
      this.useMouseCommand.RaiseCanExecuteChanged();
      this.CommitCommand.RaiseCanExecuteChanged();
    }

    /// <summary>
    /// Update current active view.
    /// </summary>
    private void UpdateActiveView()
    {
      var regionName = "";
      this.regionManager.RequestNavigate("ActiveViewRegion", new Uri(regionName, UriKind.Relative));
    }

    /// <summary>
    /// Set the current waypoint as commited.
    /// </summary>
    /// <remarks>
    /// If the workmode is waypoint mode, go to next waypoint.
    /// </remarks>
    private void OnCommit()
    {
      Tracer.Write(TraceCategory.Assert, TraceEventType.Information, $@"IsNoRoutePinpoint:{IsNoRoutePinpoint}, CommitMode:{CommitMode}, WaypointCount:{Storage.SelectedRoute.Waypoints.Count}");

      if (IsNoRoutePinpoint)
      {
        if (CommitMode == CommitMode.Crosshair)
        {
          var position = this.GetCrosshairPosition();
          Storage.SelectedRoute.Waypoints.Add(new Waypoint((int)position.X, (int)position.Y));
          Storage.SelectedWaypoint = Storage.SelectedRoute.Waypoints[Storage.SelectedRoute.Waypoints.Count - 1];
        }
      }

      var layoutPlan = this.storageService.SelectedLayoutPlan;
      var waypoint = this.storageService.SelectedWaypoint;

      if (layoutPlan == null || waypoint == null)
      {
        return;
      }

      Tracer.Write(TraceCategory.Assert, TraceEventType.Information, "posX[{0}], posY[{1}]", waypoint.PosX, waypoint.PosY);
      this.storageService.CurrentTrack.Add(new Waypoint(waypoint.PosX, waypoint.PosY, DateTime.Now, waypoint.Label));

      pinpointService.Pinpoint(new PixelPosition(waypoint.PosX, waypoint.PosY));
      waypoint.State = WaypointState.Committed;

      var waypointAdded = true;

      if (!this.IsNoRoutePinpoint)
      {
        var previous = this.storageService.SelectedWaypoint;

        if (previous == this.storageService.SelectNextWaypoint())
        {
          waypointAdded = false;
        }
      }

      if (waypointAdded)
      {
        Tracer.Write(TraceCategory.Assert, TraceEventType.Information);
        this.SelectedWaypointChanged(PinpointEventSelectionChangeReason.CommitWaypoint);
      }
    }

    /// <summary>
    /// Gets the crosshair position.
    /// </summary>
    /// <returns>
    /// A point.
    /// </returns>
    private Point GetCrosshairPosition()
    {
      return this.crossHairPosition;
    }

    /// <summary>
    /// Determines whether the commit command can execute
    /// Depends on whether IndoorDataStorage contains a SelectedWaypoint
    /// and an inusePinpointer so that PinpointService is not null.
    /// </summary>
    private bool OnCanCommit()
    {
      var result = false;

      if (IsNoRoutePinpoint)
      {
        result = this.pinpointService != null && this.storageService != null &&
          this.CommitMode != CommitMode.Mouse;
      }
      else
      {
        result = this.pinpointService != null && this.storageService != null && this.storageService.SelectedWaypoint != null;
      }

      return result;
    }

    /// <summary>
    /// Gets the waypoint number.
    /// </summary>
    /// <returns>A string.</returns>
    private string GetWaypointNumber()
    {
      var waypointText = string.Empty;

      if (IsNoRoutePinpoint)
      {
        waypointText = Resources.StringWaypointCapital;
      }

      if (this.storageService.SelectedRoute != null)
      {
        if (this.storageService.SelectedWaypoint != null)
        {
          var position =
            this.storageService.SelectedRoute.Waypoints.IndexOf(this.storageService.SelectedWaypoint) + 1;
          if (IsNoRoutePinpoint)
          {
            position++;
          }

          waypointText = string.Format(CultureInfo.InvariantCulture, Resources.WaypointNumberFormat, position);
        }
      }

      return waypointText;
    }

    /// <summary>
    /// Called when [previous] is entered.
    /// </summary>
    /// <remarks>
    /// Sets the current waypoint to the previous one if there is one.
    /// </remarks>
    private void OnPrevious()
    {
      var previous = this.storageService.SelectedWaypoint;

      if (previous != this.storageService.SelectPreviousWaypoint())
      {
        this.SelectedWaypointChanged(PinpointEventSelectionChangeReason.NavigateForward);
      }
    }

    /// <summary>
    /// Determines whether the previous command can execute
    /// Depends on whether IndoorDataStorage contains at least 
    /// one waypoint before current SelectedWaypoint.
    /// </summary>
    private bool OnCanPrevious()
    {
      return this.storageService.GetPreviousWaypoint() != null;
    }

    /// <summary>
    /// Called to step the currently selected waypoint forward if possible.
    /// </summary>
    /// <remarks>
    /// Sets the current waypoint to the next one if there is one.
    /// </remarks>
    private void OnNext()
    {
      if (!this.navigationWarningDisplayed &&
        this.storageService.SelectedRoute.Waypoints[0] == this.storageService.SelectedWaypoint)
      {
        this.dialogService.ShowInformationDialog(Resources.MenuActiveViewModelOnNext);
        this.navigationWarningDisplayed = true;
        return;
      }

      var previous = this.storageService.SelectedWaypoint;
      if (previous != this.storageService.SelectNextWaypoint())
      {
        this.SelectedWaypointChanged(PinpointEventSelectionChangeReason.NavigateForward);
      }
    }

    /// <summary>
    /// Determines whether the next command can execute
    /// Depends on whether IndoorDataStorage contains at least one
    /// waypoint after current SelectedWaypoint.
    /// </summary>
    private bool OnCanNext()
    {
      return this.storageService.GetNextWaypoint() != null;
    }
    #endregion

    #region Events
    /// <summary>
    /// Initialize all pinpoint events.
    /// </summary>
    private void InitializeEvents()
    {
      this.InitializePinpointEvent();
      this.InitializeCrosshairMovedEvent();
      this.InitializeMapMouseClickEvent();
      this.InitializeMapDisplayEvent();
    }

    /// <summary>
    /// Subscribe to map display events.
    /// </summary>
    private void InitializeMapDisplayEvent()
    {
      mapDisplayEvent = this.eventAggregator.GetEvent<MapDisplayEvent>();

      if (this.systemState != null)
      {
        systemState.PropertyChanged += this.OnSystemStatePropertyChanged;
      }
    }

    /// <summary>
    /// Subscribes to and initializes map mouse click event.
    /// </summary>
    private void InitializeMapMouseClickEvent()
    {
      mapMouseClickEvent = eventAggregator.GetEvent<MapMouseClickEvent>();

      mapMouseClickEvent.Subscribe(
              (args) =>
              {
                var point = args.Point;
                Storage.SelectedRoute.Waypoints.Add(new Waypoint((int)point.X, (int)point.Y));
                Storage.SelectedWaypoint = Storage.SelectedRoute.Waypoints[Storage.SelectedRoute.Waypoints.Count - 1];
                this.OnCommit();
              },
              ThreadOption.PublisherThread,
              false,
              p => this.CommitMode == CommitMode.Mouse && this.IsStarted && (IsNoRoutePinpoint || this.Storage.AllWaypointsCommitted()));
    }

    /// <summary>
    /// Subscribes to and initializes crosshair moved event.
    /// </summary>
    private void InitializeCrosshairMovedEvent()
    {
      this.crosshairMovedEvent = this.eventAggregator.GetEvent<CrosshairMovedEvent>();

      this.crosshairMovedEvent.Subscribe(args => { this.crossHairPosition = args.Point; });
    }

    /// <summary>
    /// Subscribes to and initializes pinpoint events.
    /// </summary>
    private void InitializePinpointEvent()
    {
      this.pinpointEvent = this.eventAggregator.GetEvent<PinpointEvent>();

      this.pinpointEvent.Subscribe(args =>
        {
          switch (args.PinpointEvent)
          {
            case PinpointEventType.Start:
            case PinpointEventType.Saved:
              this.IsStarted = args.PinpointEvent == PinpointEventType.Start;
              if (IsStarted)
              {
                navigationWarningDisplayed = false;
              }

              this.IsNoRoutePinpoint = Storage.SelectedRoute.RouteType == RouteType.NoRoute;
              if (this.IsNoRoutePinpoint)
              {
                this.Storage.SelectedRoute.Waypoints.Clear();

                if (this.CommitMode == CommitMode.Crosshair)
                {
                  this.OnUseCrosshair();
                }
                else
                {
                  this.OnUseMouse();
                }
              }

              this.SelectedWaypointChanged();

              if (args.PinpointEvent == PinpointEventType.Saved)
              {
                this.mapDisplayEvent.Publish(new MapDisplayEventArguments(false));
              }

              break;
          }
        });
    }

    /// <summary>
    /// Call Commands Raise Changed and RaisePropertyChanged
    /// </summary>
    private void SelectedWaypointChanged(PinpointEventSelectionChangeReason reason = PinpointEventSelectionChangeReason.Selection)
    {
      this.NextCommand.RaiseCanExecuteChanged();
      this.PreviousCommand.RaiseCanExecuteChanged();
      this.CommitCommand.RaiseCanExecuteChanged();
      this.OnPropertyChanged(() => this.CommitText);
      this.pinpointEvent.Publish(new PinpointEventArguments(PinpointEventType.SelectionChanged, reason));
    }

    /// <summary>
    /// Method of the PropertyChange event to stop the PinPoint when the plan
    /// window has been manually close
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The event arguments.</param>
    private void OnSystemStatePropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      if (e.PropertyName == PropertySupport.ExtractPropertyName(() => systemState.CurrentState))
      {
        if (this.IsStarted)
        {
          if (!this.systemState.CurrentState.IsSet(SystemState.PinpointRun))
          {
            if (!this.systemState.CurrentState.IsSet(SystemState.RecordingMeasurement))
            {
              Tracer.Write(TraceCategory.Assert, TraceEventType.Information);
              this.dialogService.ShowInformationDialog(Resources.StringNotStoppedFromWindow);
              this.Stop();
            }
          }
        }
      }
    }

    #endregion
  }
}
