/*
 * Shows a navigator list that mirrors the service provider manager's providers: each supplier-type
 * provider becomes a NavigatorServiceProviderModel and each unlicensed provider becomes a
 * NavigatorNoLicenseModel. The ActivateAll and DeactivateAll composite commands are kept
 * registered with each full entry's own commands. Manager events are queued through the context
 * queue before they touch Entries. Detection progress, from the manager or from the PESQ re-pair
 * service, flows through UpdateProgress into UpdateDetectionStatus, which sets the visibility, the
 * status text and the percentage, then re-evaluates the dependent commands.
 */
namespace NORRIRA.Windows.EquipmentNavigatorModule.ViewModels {
  using System;
  using System.Collections.Specialized;
  using System.ComponentModel;
  using System.Linq;
  using System.Windows;
  using Microsoft.Practices.Prism.Commands;
  using NORRIRA.Core.Synchronization;
  using NORRIRA.Domain.ServiceModel;
  using NORRIRA.IdentityRepository;
  using NORRIRA.Windows.EquipmentNavigatorModule.Properties;
  using NORRIRA.Windows.EquipmentNavigatorModule.Services;
  using NORRIRA.Windows.NavigatorCommon.Services;
  using NORRIRA.Windows.NavigatorCommon.ViewModels;

  using NORRIRA.Domain.Components;
  using NORRIRA.Domain.Notification;
  using NORRIRA.Equipment.ADB;

  class NavigatorPresentationModel : NavigatorViewModel<NavigatorEntityModel> {

    private readonly IServiceProviderManager serviceProviderManager;
    private readonly ILiveChangeLabelService changeLabelService;
    private readonly IPositionManager positionManager;
    private readonly ICommandStateService commandState;
    private readonly IDialogService dialogService;
    private readonly IPesqRePairService pesqPairService;
    private readonly IManualUeConfigService manualUeConfigService;
    private readonly INotificationBroker notificationBroker;
    private readonly IAdbWrapper adbWrapper;

    private string detectionStatus;
    private int detectionProgress;
    private Visibility isDetecting;
    
    private readonly IUserAccountControlElevator elevator;

    public NavigatorPresentationModel(IServiceProviderManager manager, IPositionManager positionManager, IContextSwitchQueue ctxtQueue, NavigatorCommandsProxy proxy, ICommandStateService commandState, IDialogService dialogService, ILiveChangeLabelService changeLabelService, IPesqRePairService pesqPairService, IManualUeConfigService manualUeConfigService, INotificationBroker notificationBroker, IAdbWrapper adbWrapper, IUserAccountControlElevator elevator)
      : base(ctxtQueue) {
      // Sorting by DisplayName keeps the list alphabetical whatever order providers are added in.
      this.EntriesViewModel.SortDescriptions.Add(new SortDescription("DisplayName", ListSortDirection.Ascending));
      this.notificationBroker = notificationBroker;
      this.adbWrapper = adbWrapper;
      this.positionManager = positionManager;
      this.commandState = commandState;
      this.dialogService = dialogService;
      this.changeLabelService = changeLabelService;
      this.pesqPairService = pesqPairService;
      this.manualUeConfigService = manualUeConfigService;
      this.elevator = elevator;
      // Starting idle and hidden lets OnCanRefresh allow Refresh as long as no entry is active.
      this.DetectionStatus = Resources.StringIdle;
      this.IsDetecting = Visibility.Hidden;
      this.ActivateAll = proxy.ActivateAll;
      this.DeactivateAll = proxy.DeactivateAll;
      this.Refresh = new DelegateCommand<string>(this.OnRefresh, this.OnCanRefresh);

      // UpdateProgress is passed as the progress callback, so a re-pair drives the same status bar
      // as detection.
      this.PesqRePair = new DelegateCommand<string>(s => {
        this.pesqPairService.RePair(this.UpdateProgress);
        // Re-evaluated after RePair returns so the button picks up the new CanRePair value;
        // UpdateDetectionStatus raises it again when progress reaches 100.
        this.PesqRePair.RaiseCanExecuteChanged();
      }, s => this.pesqPairService.CanRePair);
      this.ManualUeConfig = new DelegateCommand<string>(s => {
        this.manualUeConfigService.UeConfig();
      }, s => this.manualUeConfigService.CanUeConfig);

      this.DetectorProperties = new DelegateCommand<string>(s => {
        this.dialogService.ShowDetectorPropertiesDialog();
      }, s => true);

      // With no predicate given, this command can always execute.
      this.Elevate = new DelegateCommand<string>(s => {
        this.elevator.Elevate();
      });

      this.serviceProviderManager = manager;
      this.serviceProviderManager.ProviderAttached += this.OnProviderAttached;
      this.serviceProviderManager.ProviderNoLicense += this.OnProviderNoLicense;
      this.serviceProviderManager.ProviderDetached += this.OnProviderDetached;
      this.serviceProviderManager.AllProvidersDetached += this.OnAllProvidersDetached;
      this.serviceProviderManager.Detecting += this.OnDetecting;
      // Runs after the event subscriptions, so a provider can be seen both here and in an attach
      // event; OnProviderAttached's duplicate check keeps that from adding it twice.
      this.InitializeView();
    }

    public string DetectionStatus {
      get => this.detectionStatus;

      private set {
        this.detectionStatus = value;
        this.FirePropertyChanged(new PropertyChangedEventArgs("DetectionStatus"));
      }
    }

    public int DetectionProgress {
      get => this.detectionProgress;

      private set {
        this.detectionProgress = value;
        this.FirePropertyChanged(new PropertyChangedEventArgs("DetectionProgress"));
      }
    }

    public CompositeCommand ActivateAll { get; private set; }

    public string ActivateAllTooltip {
      get {
        if (!this.MustElevate) {
          return Resources.StringActivateAll;
        } else {
          return Resources.StringCannotActivateAllElevation;
        }
      }
    }

    public CompositeCommand DeactivateAll { get; private set; }

    public DelegateCommand<string> Refresh { get; private set; }

    public DelegateCommand<string> PesqRePair { get; private set; }
    public DelegateCommand<string> ManualUeConfig { get; private set; }

    public DelegateCommand<string> DetectorProperties { get; private set; }

    public DelegateCommand<string> Elevate { get; private set; }

    /// <summary>
    /// Read from the elevator on every access and not cached.
    /// </summary>
    public bool MustElevate => this.elevator.MustElevate;

    public Visibility IsDetecting {
      get => this.isDetecting;

      private set {
        this.isDetecting = value;
        this.FirePropertyChanged(new PropertyChangedEventArgs("IsDetecting"));
      }
    }

    public int ActiveCount {
      get {
        // The active count feeds OnCanRefresh, so each read queues a re-check of Refresh instead
        // of raising it in the middle of a binding read.
        this.ContextQueue.Put(() => {
          this.Refresh.RaiseCanExecuteChanged();
        });
        // For example, three entries with one active give 1, and OnCanRefresh then returns false.
        return (from sp in this.Entries where sp.State.IsActive() select sp).Count();
      }
    }

    public int TotalCount => this.Entries.Count;

    #region Overrides

    protected override void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
      base.OnCollectionChanged(sender, e);
      // Raised after the base handling so bindings read the updated Entries count.
      this.FirePropertyChanged(new PropertyChangedEventArgs("TotalCount"));
    }

    #endregion

    #region Private Methods

    private void InitializeView() {
      this.ContextQueue.Put(() => {
        foreach (var provider in this.serviceProviderManager.ServiceProviders) {
          if (provider.ServiceProviderType == ServiceProviderType.Supplier) {
            var mod = new NavigatorServiceProviderModel(this.ContextQueue, provider, this.positionManager.GetPositionProvider(Identity.Empty), this.commandState, this.dialogService, this.changeLabelService, this.notificationBroker, this.adbWrapper);
            // Registering the entry's commands makes ActivateAll and DeactivateAll run them
            // together with every other registered entry.
            this.ActivateAll.RegisterCommand(mod.ActivateCommand);
            this.DeactivateAll.RegisterCommand(mod.DeactivateCommand);
            // Any property change on the entry re-announces ActiveCount.
            mod.PropertyChanged += this.OnProviderChanged;
            this.Entries.Add(mod);
          }
        }
        // Unlicensed entries are added without command registration or a PropertyChanged
        // subscription, so they take no part in bulk activation or the active count.
        foreach (var provider in this.serviceProviderManager.NoLicenseProviders) {
          var mod = new NavigatorNoLicenseModel(provider);
          this.Entries.Add(mod);
        }
      });
    }

    private void OnProviderAttached(object sender, ServiceProviderDescriptorEventArgs args) {
      // The lookup and the type check run on the raising thread; only the change to Entries is
      // queued.
      var provider = this.serviceProviderManager.GetServiceProvider(args.ServiceProviderDescriptor.InstanceIdentity);
      if (provider.ServiceProviderType == ServiceProviderType.Supplier) {
        this.ContextQueue.Put(() => {
          // The check matches any entry with the same InstanceIdentity, including an unlicensed
          // one, so a provider already listed is not added again.
          int count = (from mod in this.Entries where mod.InstanceIdentity == args.ServiceProviderDescriptor.InstanceIdentity select mod).Count();
          if (count > 0) {
            return;
          }
          if (provider != null) {
            var mod = new NavigatorServiceProviderModel(
              this.ContextQueue,
              provider,
              this.positionManager.GetPositionProvider(Identity.Empty),
              this.commandState,
              this.dialogService,
              this.changeLabelService,
              this.notificationBroker,
              this.adbWrapper);
            this.ActivateAll.RegisterCommand(mod.ActivateCommand);
            this.DeactivateAll.RegisterCommand(mod.DeactivateCommand);
            mod.PropertyChanged += this.OnProviderChanged;
            this.Entries.Add(mod);
          }
        });
      }
    }

    private void OnAllProvidersDetached(object sender, ServiceProviderSupplierEventArgs args) {
      this.ContextQueue.Put(() => {
        // Both entry kinds for the supplier are gathered, and ToArray snapshots them because the
        // loop removes items from Entries, which would break a lazy query still reading it.
        var mods = this.Entries.Where(ent => ent is NavigatorServiceProviderModel && ent.SupplierIdentity == args.SupplierIdentity).Concat(
          this.Entries.Where(ent => ent is NavigatorNoLicenseModel && ent.SupplierIdentity == args.SupplierIdentity)).ToArray();
        foreach (var mod in mods) {
          this.ActivateAll.UnregisterCommand(mod.ActivateCommand);
          this.DeactivateAll.UnregisterCommand(mod.DeactivateCommand);
          mod.PropertyChanged -= this.OnProviderChanged;
          this.Entries.Remove(mod);
        }
      });
    }

    private void OnProviderNoLicense(object sender, ServiceProviderDescriptorEventArgs args) {
      this.ContextQueue.Put(() => {
        // The same identity check as for attached providers, so an identity appears in the list at
        // most once through either event.
        int count = (from entry in this.Entries where entry.InstanceIdentity == args.ServiceProviderDescriptor.InstanceIdentity select entry).Count();
        if (count > 0) return;
        var mod = new NavigatorNoLicenseModel(args.ServiceProviderDescriptor);
        this.Entries.Add(mod);
      });
    }

    private void OnProviderDetached(object sender, ServiceProviderDescriptorEventArgs args) {
      this.ContextQueue.Put(() => {
        // SingleOrDefault would throw if two entries shared the identity, so it relies on the
        // duplicate checks above. The cast turns an unlicensed entry into null, so that entry
        // stays and is only removed by OnAllProvidersDetached.
        var mod = this.Entries.SingleOrDefault(item => item.InstanceIdentity == args.ServiceProviderDescriptor.InstanceIdentity) as NavigatorServiceProviderModel;
        if (mod != null) {
          this.ActivateAll.UnregisterCommand(mod.ActivateCommand);
          this.DeactivateAll.UnregisterCommand(mod.DeactivateCommand);
          mod.PropertyChanged -= this.OnProviderChanged;
          this.Entries.Remove(mod);
        }
      });
    }

    /* related to detection */
    private void OnDetecting(object sender, ServiceProviderSupplierDetectingEventArgs e) {
      // Manager detection progress goes through the same path as re-pair progress, under the
      // detecting label.
      this.UpdateProgress(Resources.StringDetecting, e.Progress);
    }

    private void UpdateProgress(string text, ProgressReport progress) {
      this.ContextQueue.Put(() => {
        // 100 percent means finished. For example, 40 shows the passed text with the bar at 40,
        // while 100 hides the bar, shows the idle text and resets the bar to 0.
        var active = progress.Percentage != 100;
        var text1 = active ? text : Resources.StringIdle;
        var progress1 = active ? progress.Percentage : 0;
        this.UpdateDetectionStatus(active, text1, progress1);
      });
    }

    /// <summary>
    /// The parameter is ignored. Refresh is allowed only while no detection is shown and no entry
    /// is active.
    /// </summary>
    private bool OnCanRefresh(string na) {
      return
        this.IsDetecting != Visibility.Visible &&
        (from sp in this.Entries where sp.State.IsActive() select sp).Count() == 0;
    }

    private void OnRefresh(string na) {
      // Marks detection as running before Detect is called, so Refresh disables at once instead of
      // waiting for the first progress event; this runs directly, not through the queue.
      this.UpdateDetectionStatus(true, Resources.StringDetecting, 0);
      this.serviceProviderManager.Detect();
    }

    private void OnProviderChanged(object sender, PropertyChangedEventArgs e) {
      // ActiveCount is announced rather than recomputed here, and its getter queues the Refresh
      // re-check.
      this.FirePropertyChanged(new PropertyChangedEventArgs("ActiveCount"));
    }

    private void UpdateDetectionStatus(bool active, string text, int progress) {
      // IsDetecting is set before Refresh is re-evaluated, because OnCanRefresh reads it.
      this.IsDetecting = active ? Visibility.Visible : Visibility.Hidden;
      this.DetectionStatus = text;
      this.DetectionProgress = progress;
      this.Refresh.RaiseCanExecuteChanged();
      // PesqRePair is re-checked only once progress is idle, which is when a finished re-pair can
      // change CanRePair.
      if (!active) {
        this.PesqRePair.RaiseCanExecuteChanged();
      }
    }

    #endregion
  }
}
