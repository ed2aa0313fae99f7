/*
 * View model for one service provider in the equipment navigator. It turns the provider's
 * descriptor, settings and channels into display strings, and it drives activation and
 * deactivation through the provider's ACTIVATION and DEACTIVATION services. HookupEvents builds
 * the filters and subscribes to stop notifications for this provider's instance identity. A
 * successful activation then subscribes to per-service start, stop and failure notifications,
 * which add and remove progress entries, and a successful deactivation drops those subscriptions.
 * Every state change goes through SetState, and notification callbacks put their updates on the
 * context switch queue.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Data;

using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.EnterpriseLibrary.Validation;

using NORRIRA.AdbScreenControl;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.Components;
using NORRIRA.Domain.Notification;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Framework.Settings;
using NORRIRA.IdentityRepository;
using NORRIRA.Notification.ServiceModel;
using NORRIRA.Windows.EquipmentNavigatorModule.Properties;
using NORRIRA.Windows.EquipmentNavigatorModule.Services;

using IContextSwitchQueue = NORRIRA.Windows.NavigatorCommon.Services.IContextSwitchQueue;
using ICommandStateService = NORRIRA.Windows.NavigatorCommon.Services.ICommandStateService;
using NavigatorEntityModel = NORRIRA.Windows.NavigatorCommon.ViewModels.NavigatorEntityModel;
using SupportedTechnology = NORRIRA.Windows.NavigatorCommon.ViewModels.SupportedTechnology;
using NORRIRA.Windows.NavigatorCommon.Utilities;
using NORRIRA.Windows.NavigatorCommon.ViewModels;
using IServiceProvider = NORRIRA.Domain.ServiceModel.IServiceProvider;
using ValidationResult = Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResult;
using ValidationException = System.ComponentModel.DataAnnotations.ValidationException;

namespace NORRIRA.Windows.EquipmentNavigatorModule.ViewModels
{
    using Resources = NORRIRA.Windows.EquipmentNavigatorModule.Properties.Resources;

    internal sealed partial class NavigatorServiceProviderModel :
        NavigatorEntityModel
    {
        #region Private Fields

        /// <summary>
        /// View over commandCategories that the view binds to; the CategoriesView getter refills or
        /// empties the collection before returning it.
        /// </summary>
        private readonly AutoRefreshCollectionViewSource categoriesView;
        /// <summary>
        /// One entry per service category that has at least one command. UpdateCategories fills it
        /// and clears it, always through the context queue.
        /// </summary>
        private readonly ObservableCollection<NavigatorCommandCategoryModel> commandCategories;
        /// <summary>
        /// Tokens from the three subscriptions made on each successful activation.
        /// OnDeactivateCompleted unsubscribes them all and empties the list.
        /// </summary>
        private readonly List<INotificationToken> tokens;
        /// <summary>
        /// Backing field for State. Write it through the State setter so bindings see the change.
        /// </summary>
        private EntityState state;
        /// <summary>
        /// Filters built by CreateFilters. Each lambda reads
        /// ServiceProvider.ProviderDescriptor.InstanceIdentity when it runs, so it matches
        /// notifications for this provider only; the activate and deactivate filters also check the
        /// service identity.
        /// </summary>
        private Predicate<ServiceStoppedNotification> activateAllFilter;
        private Predicate<ServiceStoppedNotification> deactivateAllFilter;
        private Predicate<ServiceStartedNotification> serviceStartFilter;
        private Predicate<ServiceStartFailedNotification> serviceStartFailedFilter;
        private Predicate<ServiceStoppedNotification> serviceStopFilter;
        /// <summary>
        /// Notification callbacks run on the publisher thread, so changes to state, collections and
        /// commands are put on this queue instead of being made directly.
        /// </summary>
        private readonly IContextSwitchQueue ctxtQueue;
        private readonly INotificationBroker notificationBroker;
        private readonly IPositionProvider positionProvider;
        private readonly ICommandStateService commandState;
        /// <summary>
        /// Handles on-device app installation; it gates InstallCommand and lists missing APKs.
        /// </summary>
        private readonly OnDeviceInstall odmInstall;
        private readonly IDialogService dialogService;
        private readonly ILiveChangeLabelService changeLabelService;
        private List<NavigatorMenuCommand<Label>> labels;
        /// <summary>
        /// Cached result of Capabilities. It is rebuilt only while empty, so a provider with no
        /// non-service channels recomputes it on every read.
        /// </summary>
        private string capabilities;
        private readonly Identity instanceIdentity;
        /// <summary>
        /// Cached result of Ports; once filled it is not rebuilt.
        /// </summary>
        private string ports;
        private bool isExecuting;
        private ObservableCollection<NavigatorProgressModel> executionProgress;
        private List<SupportedTechnology> supportedTechnologies;
        /// <summary>
        /// Shared by every instance. UpdateActivateDeactivate walks it to refresh the commands of
        /// each model that is still alive, and the weak references do not keep models from being
        /// collected.
        /// </summary>
        private static readonly List<WeakReference> UpdateAll = new List<WeakReference>();

        #endregion

        #region Public Properties

        /// <summary>
        /// Looks up the model identity in the identity repository and formats it as "manufacturer
        /// (model)". A generic unique entry uses the family name as the manufacturer, so family "F"
        /// and model "M1" give "F (M1)". Returns an empty string when the identity is not found.
        /// </summary>
        public override string Name
        {
            get
            {
                // Composition of MODEL_IDENTITY's Manufacturer and the ProviderDescriptor's Model properties
                IdentityDescriptor descriptor;
                if ((Repository.Instance.TryGetValue(ServiceProvider.ProviderDescriptor.ModelIdentity,
                                                     out descriptor)))
                {
                    var manufacturer = descriptor.Unique.IsGeneric ?
                        descriptor.Family.Name :
                        descriptor.Unique.Manufacturer;
                    return string.Format(CultureInfo.CurrentCulture,
                                         "{0} ({1})",
                                         manufacturer,
                                         ServiceProvider.ProviderDescriptor.Model);
                }
                else
                {
                    return "";
                }
            }
        }

        public override string Label
        {
            get { return ServiceProvider.Label.Content; }
        }

        /// <summary>
        /// The setter raises the change on every assignment, even when the value is the same.
        /// </summary>
        public override EntityState State
        {
            get { return this.state; }
            protected set
            {
                this.state = value;
                OnPropertyChanged("State");
            }
        }

        public override Identity InstanceIdentity
        {
            get { return this.instanceIdentity; }
        }

        /// <summary>
        /// Descriptor is null when the provider descriptor is not an EquipmentDescriptor, so this
        /// and the other descriptor-based properties fall back to an empty string.
        /// </summary>
        public string Identity
        {
            get
            {
                return Descriptor == null
                           ? string.Empty
                           : Descriptor.RecurringIdentity;
            }
        }

        public string Imsi
        {
            get
            {
                return Descriptor == null
                           ? string.Empty
                           : Descriptor.IMSI;
            }
        }

        /// <summary>
        /// Reads and writes the phone number in the equipment settings. Setting it builds a
        /// PhoneNumber from the text and saves the settings at once; when there are no equipment
        /// settings the value is silently ignored.
        /// </summary>
        public string PhoneNumber
        {
            get
            {
                return EquipmentSettings == null
                           ? string.Empty
                           : EquipmentSettings.PhoneNumber.ToString();
            }

            set
            {
                if (EquipmentSettings == null)
                    return;

                EquipmentSettings.PhoneNumber = new PhoneNumber(value);
                EquipmentSettings.Save();
                OnPropertyChanged("PhoneNumber");
            }
        }

        /// <summary>
        /// Comma-separated channel categories of all non-service channels. A scanner also gets its
        /// radio technology in parentheses, so a position channel plus a scanner gives "Position,
        /// Scanner ( X )".
        /// </summary>
        public string Capabilities
        {
            get
            {
                if (string.IsNullOrEmpty(this.capabilities))
                {
                    var nonServiceChannels = from ch in ServiceProvider.Channels.Values
                                             where ch.ChannelDescriptor.ProducerIdentity != ProducerIdentity.Service
                                             select ch;
                    var sb = new StringBuilder();

                    foreach (var channel in nonServiceChannels)
                    {
                        // The separator is added before every item except the first, so the result
                        // has no trailing comma.
                        if (sb.Length > 0)
                            sb.Append(", ");

                        var extendedDescription = string.Empty;

                        if (channel.ChannelDescriptor.ChannelCategory == ChannelCategory.Scanner)
                        {
                            var extra = channel.ChannelDescriptor[ChannelScannerDescriptor.ChannelRadioTechnology];
                            // A scanner whose descriptor has no radio technology entry is shown by
                            // its category alone.
                            if (extra != null)
                            {
                                extendedDescription = string.Format(CultureInfo.InvariantCulture,
                                                    " ( {0} )",
                                                    extra);                                
                            }
                        }

                        sb.Append(channel.ChannelDescriptor.ChannelCategory);
                        if (!string.IsNullOrEmpty(extendedDescription))
                            sb.Append(extendedDescription);

                    }
                    this.capabilities = sb.ToString();
                }

                return this.capabilities;
            }
        }

        public string ExtendedInformation
        {
            get
            {
                return Descriptor != null && Descriptor.HasExtendedInformation() ? Descriptor.GetFirstExtendedInformation : string.Empty;
            }
        }

        public string BuildDate
        {
            get { return Descriptor == null ? string.Empty : Descriptor.BuildDate; }
        }

        public string BuildVersion
        {
            get { return Descriptor == null ? string.Empty : Descriptor.BuildVersion; }
        }

        public string ManufacturerModelName
        {
            get
            {
                return Descriptor == null ? string.Empty : Descriptor.ManufacturerModelName;
            }
        }

        public string ManufacturerRevision
        {
            get
            {
                return Descriptor == null ? string.Empty : Descriptor.ManufacturerRevision;
            }
        }
       
        public string DiagnosticModelName
        {
            get
            {
                return Descriptor == null ? string.Empty : Descriptor.DiagnosticModelName;
            }
        }

        public string DiagnosticRevision
        {
            get
            {
                return Descriptor == null ? string.Empty : Descriptor.DiagnosticRevision;
            }
        }

        /// <summary>
        /// Lists the supported APKs from the descriptor, one per line, then one line per APK that
        /// odmInstall reports as missing. Returns an empty string when there is no equipment
        /// descriptor.
        /// </summary>
        public string OnDeviceSupportedApk
        {
            get
            {
                StringBuilder sb = null;
                if (Descriptor != null)
                {
                    sb = new StringBuilder();
                    foreach (var apk in Descriptor.OnDeviceSupportedApk)
                    {
                        sb.AppendLine(apk);
                    }

                    // Missing APKs are checked again on every read of the property.
                    var missingApks = odmInstall.CheckForMissingApks();
                    foreach (var apk in missingApks)
                    {
                        sb.AppendFormat(CultureInfo.InvariantCulture, "%0 %1", apk.FileName).AppendLine();
                    }
                }
                return sb == null ? string.Empty : sb.ToString();
            }
        }

        /// <summary>
        /// Distinct, non-empty port names of the equipment channels in first-seen order, or "---"
        /// when there are none. Ports COM3, COM3, COM4 give "COM3, COM4".
        /// </summary>
        public string Ports
        {
            get
            {
                if (string.IsNullOrEmpty(this.ports))
                {
                    var sb = new StringBuilder();

                    var usedPorts = new List<string>();
                    // The Where clause is evaluated lazily, one item at a time, so its Contains
                    // check sees ports added in earlier iterations; this is what removes the
                    // duplicates.
                    foreach (var descriptor in ServiceProvider.Channels.Values.Select(item => item.ChannelDescriptor).OfType<EquipmentChannelDescriptor>().Where(descriptor => !usedPorts.Contains((string)descriptor.PortName) && !string.IsNullOrEmpty((string)descriptor.PortName)))
                    {
                        usedPorts.Add((string)descriptor.PortName);
                    }

                    if (usedPorts.Count < 1)
                    {
                        sb.Append("---");
                    }
                    else
                    {
                        foreach (var port in usedPorts)
                        {
                            sb.Append(port);
                            sb.Append(", ");
                        }
                        // Removes the ", " left after the last port; the branch runs only when
                        // there is at least one port, so the length is at least 2.
                        sb.Remove(sb.Length - 2, 2);
                    }
                    this.ports = sb.ToString();
                }

                return this.ports;
            }
        }

        public List<NavigatorMenuCommand<Label>> Labels
        {
            get { return this.labels; }
            private set
            {
                this.labels = value;
                OnPropertyChanged("Labels");
            }
        }

        /// <summary>
        /// Keeps the categories in step with the state whenever a binding reads the view. They are
        /// rebuilt when the model is active and has none, and cleared when it is inactive and still
        /// has some. UpdateCategories queues its changes, so the view can fill after the getter
        /// returns.
        /// </summary>
        public CollectionViewSource CategoriesView
        {
            get
            {
                if (this.State.IsActive() && this.commandCategories.Count == 0)
                {
                    UpdateCategories(true);
                }
                else if (this.State.IsInactive() && this.commandCategories.Count != 0)
                {
                    UpdateCategories(false);
                }

                return this.categoriesView;
            }
        }

        /// <summary>
        /// Raises no change event itself; callers raise "State" after changing it. OnCanDeactivate
        /// reads it to block deactivation while a service runs.
        /// </summary>
        public bool IsExecuting
        {
            get { return this.isExecuting; }
            private set
            {
                this.isExecuting = value;
            }
        }

        /// <summary>
        /// Holds both service-run entries and the manual install entry, so the install entry also
        /// counts in RemoveProgress.
        /// </summary>
        public ObservableCollection<NavigatorProgressModel> ExecutionProgress
        {
            get { return this.executionProgress; }
            private set { this.executionProgress = value; }
        }

        public List<SupportedTechnology> SupportedTechnologies
        {
            get { return this.supportedTechnologies; }
            private set { this.supportedTechnologies = value; }
        }

        #endregion

        #region Private Properties

        private IServiceProvider ServiceProvider { get; set; }

        /// <summary>
        /// Null whenever the provider descriptor is another descriptor type.
        /// </summary>
        private EquipmentDescriptor Descriptor
        {
            get
            {
                return this.ServiceProvider.ProviderDescriptor as EquipmentDescriptor;
            }
        }

        private EquipmentSettings EquipmentSettings
        {
            get
            {
                return this.ServiceProvider.Settings as EquipmentSettings;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Starts the activation service without waiting for it. The continuation only reads the
        /// task's exception so that a failure counts as observed. The result comes back as a
        /// ServiceStoppedNotification that matches activateAllFilter and is handled by
        /// OnActivateCompleted. A ValidationException returns the model to an inactive state.
        /// </summary>
        protected override void OnActivate(string na)
        {
            State = EntityState.Activating;
            try
            {
                var svc = this.ServiceProvider.GetService(ServiceIdentity.ACTIVATION).FirstOrDefault();
                if (svc != null)
                {
                    svc.StartAsync().ContinueWith(t => t.Exception);
                }
            }
            catch (ValidationException)
            {
                SetState(EntityState.Inactive);
            }
            finally
            {
                // Runs on both paths, so the command is re-evaluated right after the state has
                // changed.
                ActivateCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Activation is allowed only when the model is inactive, the activation service validates,
        /// and the command state allows activate and deactivate. Validation messages become the
        /// reason text, one per line, only while the model is inactive; otherwise the reason is
        /// cleared.
        /// </summary>
        protected override bool OnCanActivate(string na)
        {
            IService svc;
            try
            {
                svc = this.ServiceProvider.GetService(ServiceIdentity.ACTIVATION).FirstOrDefault();
                if (svc == null)
                    return false;

                var validResults = svc.CanStart();

                var sb = new StringBuilder();

                if (!validResults.IsValid && this.State.IsInactive())
                {
                    foreach (ValidationResult item in validResults)
                    {
                        sb.AppendLine(item.Message);
                    }
                }

                this.ActivateCommand.CannotExecuteDescription = sb.ToString();

                return State.IsInactive()
                       && validResults.IsValid &&
                       this.commandState.CanActivateDeactivate;
            }
            catch (AppDomainUnloadedException)
            {
                return false;
            }
        }

        /// <summary>
        /// Mirrors OnActivate with the DEACTIVATION service; the result comes back through
        /// deactivateAllFilter to OnDeactivateCompleted. An InvalidOperationException puts the
        /// model back into an active state.
        /// </summary>
        protected override void OnDeactivate(string na)
        {
            State = EntityState.Activating;
            try
            {
                var svc = this.ServiceProvider.GetService(ServiceIdentity.DEACTIVATION).FirstOrDefault();
                if (svc != null)
                {
                    svc.StartAsync().ContinueWith(t => t.Exception);
                }
            }
            catch (InvalidOperationException)
            {
                SetState(EntityState.Active);
            }
            finally
            {
                DeactivateCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Deactivation needs an active model, a valid deactivation service, permission from the
        /// command state, and no running service. While a service is running, the reason text says
        /// so.
        /// </summary>
        protected override bool OnCanDeactivate(string na)
        {
            try
            {
                var svc = this.ServiceProvider.GetService(ServiceIdentity.DEACTIVATION).FirstOrDefault();
                if (svc == null)
                    return false;

                DeactivateCommand.CannotExecuteDescription = IsExecuting ? Resources.StringServiceRunning : string.Empty;

                return State.IsActive() && svc.CanStart().IsValid &&
                this.commandState.CanActivateDeactivate
                && !IsExecuting;
            }
            catch (AppDomainUnloadedException)
            {
                return false;
            }
        }

        protected override void OnInstall(string na)
        {
            InstallOdmAsync();
        }

        /// <summary>
        /// Checks in order: an install already running blocks with its own reason. An on-device
        /// capable device is allowed only while inactive; otherwise the reason says the device is
        /// active or not Android. A NullReferenceException is traced and leaves installation
        /// disabled.
        /// </summary>
        protected override bool OnCanInstall(string na)
        {
            if (odmInstall.InstallationInProgress)
            {
                this.InstallCommand.CannotExecuteDescription = "Installation still in progress.";
                return false;
            }

            var canInstall = false;

            try
            {
                if (odmInstall.IsOnDeviceCapable())
                {
                    if (State.IsInactive())
                    {
                        canInstall = true;
                        this.InstallCommand.CannotExecuteDescription = string.Empty;
                    }
                    else
                    {
                        this.InstallCommand.CannotExecuteDescription = Resources.StringDeviceActive;
                    }
                }
                else
                {
                    this.InstallCommand.CannotExecuteDescription = Resources.StringDeviceIsNotAndroid;
                }
            }
            catch (NullReferenceException e)
            {
                Tracer.Write(TraceCategory.EquipmentNavigator, TraceEventType.Error, "Error on CanExecute: {0}", e.ToString());
            }

            return canInstall;
        }

        /// <summary>
        /// Opens the Android screen window by running StartScreen.exe from the application folder
        /// with the device's Android serial number. The title shows label, name and serial. Every
        /// failure is traced as critical and not rethrown.
        /// </summary>
        protected override void OnShowAndroidScreen(string na)
        {
            var acw = new AdbControlWindow();
            try
            {
                var title = string.Format(CultureInfo.InvariantCulture, "{0}   PN: {1}   SN: {2}", Label, Name, Descriptor.AndroidSerialNumber);
                acw.ConnectAndShow(new System.IO.FileInfo(System.IO.Path.Combine(FileLocator.Instance.ApplicationPath, "StartScreen.exe")), this.Descriptor.AndroidSerialNumber, title);
            }
            catch (AdbControlException e)
            {
                Tracer.Write(TraceCategory.AndroidScreen, TraceEventType.Critical, "Android screen control failed with error {0}: {1}", e.ErrorCode, e);
            }
            catch (Exception e)
            {
                Tracer.Write(TraceCategory.AndroidScreen, TraceEventType.Critical, "Android screen could not be shown: {0}", e);
            }
        }

        /// <summary>
        /// The command needs an equipment descriptor with a non-empty Android serial number.
        /// </summary>
        protected override bool CanShowAndroidScreen(string na)
        {
            return this.Descriptor != null && !string.IsNullOrEmpty(this.Descriptor.AndroidSerialNumber);
        }

        /// <summary>
        /// After the label service changes the label, the label menu is rebuilt so it reflects the
        /// new current label.
        /// </summary>
        protected override void OnChangeLabel(Label label)
        {
            changeLabelService.ChangeLabel(ServiceProvider, label);
            Labels = changeLabelService.GetLabels(ServiceProvider.Label, ChangeLabelCommand);
        }

        protected override bool OnCanChangeLabel(Label na)
        {
            return changeLabelService.CanChangeLabel;
        }

        protected override void OnProperties(string na)
        {
            dialogService.ShowPropertiesDialog(ServiceProvider);
        }

        protected override bool OnCanProperties(string na)
        {
            return true;
        }

        /// <summary>
        /// Offered only for providers with at least one position channel, and only when the command
        /// state allows choosing a preferred provider.
        /// </summary>
        protected override bool OnCanPreferredPositionProvider(string na)
        {
            return HasPosition()
                    && this.commandState.CanPreferredProvider;
        }

        protected override void OnPreferredPositionProvider(string na)
        {
            this.positionProvider.AssignPreferredProvider(new ProviderCompoundIdentity(this.instanceIdentity), true);
        }

        #endregion

        #region Private Methods

        #region Install

        /// <summary>
        /// Shows a progress entry while odmInstall runs and reports the result in a message box. A
        /// Progress created here passes each report to the entry. The finally block removes the
        /// entry even when the install throws; the exception then leaves this async void method.
        /// </summary>
        private async void InstallOdmAsync()
        {
            OnDeviceInstallResult installResult = null;
            NavigatorManualProgressModel navigatorProgress = null;
            try
            {
                navigatorProgress = new NavigatorManualProgressModel("Installing", new ProgressReport("Starting"));
                var progress = new Progress<ProgressReport>(report => navigatorProgress.Update(report));
                ExecutionProgress.Add(navigatorProgress);
                installResult = await this.odmInstall.InstallAsync(progress);
                if (installResult.Success)
                {
                    MessageBox.Show(Resources.StringInstallSuccessful, Resources.StringInformation);
                }
                else
                {
                    // An empty error message falls back to the generic failure text.
                    MessageBox.Show(installResult.ErrorMessage.Length > 0 ? installResult.ErrorMessage : Resources.StringInstallFailed, Resources.StringInformation);
                }
            }
            finally
            {
                if (navigatorProgress != null)
                {
                    ExecutionProgress.Remove(navigatorProgress);
                }
            }
        }

        #endregion

        /// <summary>
        /// CreateFilters must run first, because the filter fields are passed by value to Subscribe
        /// and would otherwise be null. The tokens of these two subscriptions are not kept, so
        /// deactivation does not remove them.
        /// </summary>
        private void HookupEvents()
        {
            CreateFilters();
            this.notificationBroker.Subscribe<ServiceStoppedNotification>(OnActivateCompleted, ThreadCallbackContext.PublisherThread, false, activateAllFilter);
            this.notificationBroker.Subscribe<ServiceStoppedNotification>(OnDeactivateCompleted, ThreadCallbackContext.PublisherThread, false, deactivateAllFilter);

            this.ServiceProvider.ChannelStateChanged += OnChannelStateChanged;
        }

        /// <summary>
        /// All five filters compare against the provider's instance identity, so notifications from
        /// other providers are dropped before any handler runs.
        /// </summary>
        private void CreateFilters()
        {
            this.activateAllFilter = n => n.Args.ServiceIdentity == ServiceIdentity.ACTIVATION &&
                                          n.Args.ProviderInstanceIdentity == ServiceProvider.ProviderDescriptor.InstanceIdentity;
            this.deactivateAllFilter = n => n.Args.ServiceIdentity == ServiceIdentity.DEACTIVATION &&
                                            n.Args.ProviderInstanceIdentity == ServiceProvider.ProviderDescriptor.InstanceIdentity;
            this.serviceStartFilter = n => n.Args.ProviderInstanceIdentity == ServiceProvider.ProviderDescriptor.InstanceIdentity;
            this.serviceStartFailedFilter = n => n.Args.ProviderInstanceIdentity == ServiceProvider.ProviderDescriptor.InstanceIdentity;
            this.serviceStopFilter = n => n.Args.ProviderInstanceIdentity == ServiceProvider.ProviderDescriptor.InstanceIdentity;
        }

        /// <summary>
        /// Handles two channel transitions. When a channel finishes activating while the activate
        /// command shows a reason, the command is re-evaluated so the reason can clear. When a
        /// channel goes from exactly Active|Interrupted to Active, the model is set inactive and
        /// activation is re-evaluated.
        /// </summary>
        private void OnChannelStateChanged(object sender, ChannelStateEventArgs e)
        {
            if (e == null)
                return;

            if (e.OldActiveState == ChannelState.Activating && e.NewActiveState == ChannelState.Active && !string.IsNullOrEmpty(this.ActivateCommand.CannotExecuteDescription))
            {
                this.ActivateCommand.RaiseCanExecuteChanged();
                return;
            }

            if (e.OldActiveState == (ChannelState.Active | ChannelState.Interrupted) && e.NewActiveState == ChannelState.Active)
            {
                this.SetState(EntityState.Inactive);
                this.ActivateCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// When deactivation succeeds, the model goes inactive and the per-service subscriptions
        /// are dropped, so no more progress entries appear. Success or not, the commands of every
        /// live model are then refreshed. An unloaded app domain during the cleanup returns before
        /// that refresh.
        /// </summary>
        private void OnDeactivateCompleted(ServiceStoppedNotification n)
        {
            ctxtQueue.Put(delegate
                              {
                                  if (n.Args.Status.IsSucceeded())
                                  {
                                      this.SetState(EntityState.Inactive);
                                      try
                                      {
                                          OnPropertyChanged("State");
                                          this.tokens.ForEach(t => t.Unsubscribe());
                                          this.tokens.Clear();
                                      }
                                      catch (AppDomainUnloadedException)
                                      {
                                          return;
                                      }
                                  }
                                  try
                                  {
                                      UpdateActivateDeactivate();
                                  }
                                  catch (AppDomainUnloadedException)
                                  {
                                  }
                              });
        }

        /// <summary>
        /// When activation succeeds, the model goes active and subscribes to the stop, start and
        /// start-failed notifications, keeping the tokens for deactivation. On failure the model
        /// goes inactive. In both cases the commands of every live model are refreshed.
        /// </summary>
        private void OnActivateCompleted(ServiceStoppedNotification notification)
        {
            ctxtQueue.Put(delegate
            {
                if (notification.Args.Status.IsSucceeded())
                {
                    SetState(EntityState.Active);
                    tokens.Add(notificationBroker.Subscribe<ServiceStoppedNotification>(OnServiceStopped, ThreadCallbackContext.PublisherThread, false, serviceStopFilter));
                    tokens.Add(notificationBroker.Subscribe<ServiceStartedNotification>(OnServiceStarted, ThreadCallbackContext.PublisherThread, false, serviceStartFilter));
                    tokens.Add(notificationBroker.Subscribe<ServiceStartFailedNotification>(OnServiceStartFailed, ThreadCallbackContext.PublisherThread, false, serviceStartFailedFilter));
                }
                else
                {
                    SetState(EntityState.Inactive);
                }

                OnPropertyChanged("State");

                UpdateActivateDeactivate();
            });
        }

        private void OnServiceStopped(ServiceStoppedNotification notification)
        {
            RemoveProgress(notification.Args);
        }

        /// <summary>
        /// Ignores the bind, information, activation and deactivation services, so only
        /// user-visible service runs get a progress entry. IsModelFor prevents a second entry for
        /// the same run, and a new entry sets IsExecuting, which blocks deactivation.
        /// </summary>
        private void OnServiceStarted(ServiceStartedNotification notification)
        {
            if (notification.Args.ServiceIdentity == ServiceIdentity.BIND
                || notification.Args.ServiceIdentity == ServiceIdentity.INFORMATION
                || notification.Args.ServiceIdentity == ServiceIdentity.ACTIVATION
                || notification.Args.ServiceIdentity == ServiceIdentity.DEACTIVATION)
                return;

            this.ctxtQueue.Put(() =>
            {
                var exists = this.ExecutionProgress.OfType<NavigatorServiceProgressModel>().Any(mod => mod.IsModelFor(notification.Args));
                if (exists)
                    return;

                this.ExecutionProgress.Add(new NavigatorServiceProgressModel(notification, this.notificationBroker, this.ctxtQueue));

                this.IsExecuting = true;
                this.OnPropertyChanged("State");

                NavigatorServiceModel.UpdateServiceRun();
            });
        }

        private void OnServiceStartFailed(ServiceStartFailedNotification notification)
        {
            RemoveProgress(notification.Args);
        }

        /// <summary>
        /// Re-applies the current activity so the preferred-provider variant is chosen again. If
        /// this provider becomes preferred while active, Active turns into MainSelectedActive.
        /// </summary>
        private void OnPositionProviderChanged(object sender, EventArgs e)
        {
            this.ctxtQueue.Put(delegate
            {
                SetState(this.State.IsActive() ? EntityState.Active : EntityState.Inactive);
            });
        }

        /// <summary>
        /// Removes and releases the progress entry for the finished or failed run, if there is one.
        /// IsExecuting can only be cleared here, once no entries remain; it is never set to true.
        /// </summary>
        private void RemoveProgress(ServiceResultEventArgs args)
        {
            ctxtQueue.Put(delegate
             {
                 var mod = ExecutionProgress.OfType<NavigatorServiceProgressModel>().FirstOrDefault(model => model.IsModelFor(args));
                 if (mod != null)
                 {
                     ExecutionProgress.Remove(mod);
                     mod.Release();
                 }

                 IsExecuting = ExecutionProgress.Count != 0 && IsExecuting;
                 OnPropertyChanged("State");
                 NavigatorServiceModel.UpdateServiceRun();
             });
        }

        /// <summary>
        /// When active, builds one command category for each enum value that is nonzero and has
        /// bits only in the low seven (0 to 127): a value of 64 passes, 128 does not. A service
        /// joins a category when its categories contain all of that value's bits and it is not
        /// Hidden. The diagnostic mode menu also gets every addition that has a dialog.
        /// </summary>
        private void UpdateCategories(bool isActive)
        {
            if (isActive)
            {
                foreach (ServiceCategories val in Enum.GetValues(typeof(ServiceCategories)))
                {
                    if (((int)val & ~127) == 0 && (int)val != 0)
                    {
                        // The closures capture this per-iteration copy, so each queued delegate
                        // uses its own category.
                        ServiceCategories val1 = val;

                        IEnumerable<NavigatorCommandModel> services = from srv in ServiceProvider.Services
                                       where (srv.Categories & val1) == val1
                                             && (srv.Categories & ServiceCategories.Hidden) == 0
                                       select new NavigatorServiceModel(
                                           this.ctxtQueue,
                                           srv,
                                           dialogService);

                        if (val1 == ServiceCategories.DiagnosticModeMenu)
                        {
                            var additionServices = from add in this.ServiceProvider.Additions
                                                   where dialogService.HasAdditionDialog(add)
                                                   select new NavigatorAdditionModel(add, dialogService);

                            services = services.Concat(additionServices);
                        }

                        // The query is deferred; ToList runs inside the queued delegate, so the
                        // services are read when the delegate runs, and categories without
                        // commands are skipped.
                        ctxtQueue.Put(delegate
                        {
                            var commands = services.ToList();
                            if (commands.Count > 0)
                            {
                                this.commandCategories.Add(new NavigatorCommandCategoryModel
                                    (val1,
                                    commands
                                    ));
                            }
                        });
                    }
                }
            }
            else
            {
                // When inactive, removes all categories on the queue, so the clear stays ordered
                // with any queued additions.
                ctxtQueue.Put(delegate
                {
                    this.commandCategories.Clear();
                });
            }
        }

        #region State

        /// <summary>
        /// Handles only Active and Inactive; other values are ignored. When this provider is the
        /// preferred position provider, the MainSelected variant is used.
        /// </summary>
        private void SetState(EntityState newState)
        {
            if (newState == EntityState.Inactive)
            {
                State = positionProvider.PreferredProvider == new ProviderCompoundIdentity(this.instanceIdentity)
                            ? EntityState.MainSelectedInactive
                            : EntityState.Inactive;

                // Check whether state should be extinfo
                CheckSetExtendedInfoState();

                return;
            }

            if (newState == EntityState.Active)
            {
                State = positionProvider.PreferredProvider == new ProviderCompoundIdentity(this.instanceIdentity)
                            ? EntityState.MainSelectedActive
                            : EntityState.Active;
            }
        }

        /// <summary>
        /// Re-evaluates only the commands tied to the permission that changed; other property names
        /// are ignored.
        /// </summary>
        private void OnCommandStateChanged(object sender, PropertyChangedEventArgs e)
        {
            this.ctxtQueue.Put(delegate
            {
                if (e.PropertyName == PropertyName.ALLOW_LABEL_CHANGE)
                {
                    this.ChangeLabelCommand.RaiseCanExecuteChanged();
                }
                else if (e.PropertyName == PropertyName.ALLOW_PREFERRED_PROVIDER)
                {
                    this.PreferredPositionProviderCommand.RaiseCanExecuteChanged();
                }
                else if (e.PropertyName == PropertyName.ALLOW_ACTIVATE_DEACTIVATE)
                {
                    this.ActivateCommand.RaiseCanExecuteChanged();
                    this.DeactivateCommand.RaiseCanExecuteChanged();
                }
            });
        }

        /// <summary>
        /// True when the provider has at least one position channel; an unloaded app domain counts
        /// as none.
        /// </summary>
        private bool HasPosition()
        {
            try
            {
                var positionChannels = ServiceProvider.Channels.Values.Where(
                    ch =>
                    ch.ChannelDescriptor.ChannelCategory == ChannelCategory.Position).ToList();
                return positionChannels.Count > 0;
            }
            catch (AppDomainUnloadedException)
            {
                return false;
            }
        }

        /// <summary>
        /// Static so that one finished activation or deactivation refreshes the commands of every
        /// live model, because the command state is shared. Dead references are skipped, not
        /// removed.
        /// </summary>
        private static void UpdateActivateDeactivate()
        {
            UpdateAll.ForEach(wr =>
            {
                if (wr.IsAlive)
                {
                    ((NavigatorServiceProviderModel)wr.Target).OnActivateDeactivate();
                }
            });
        }

        /// <summary>
        /// Re-evaluates the commands that depend on the activity state.
        /// </summary>
        private void OnActivateDeactivate()
        {
            ActivateCommand.RaiseCanExecuteChanged();
            DeactivateCommand.RaiseCanExecuteChanged();
            InstallCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// The label list is rebuilt on the calling thread, but the Name and Label notifications go
        /// through the context queue.
        /// </summary>
        private void OnLabelChanged(object sender, LabelChangedEventArgs e)
        {
            Labels = changeLabelService.GetLabels(ServiceProvider.Label, ChangeLabelCommand);

            this.ctxtQueue.Put(delegate
            {
                OnPropertyChanged("Name");
                OnPropertyChanged("Label");
            });
        }

        /// <summary>
        /// ExtInfo wins over both inactive variants when the provider descriptor has extended
        /// information.
        /// </summary>
        private void CheckSetExtendedInfoState()
        {
            if (this.ServiceProvider.ProviderDescriptor.HasExtendedInformation())
                State = EntityState.ExtInfo;
        }

        #endregion

        #region SupportedTechnologies

        /// <summary>
        /// Starts from an empty list and fills it only for an equipment descriptor whose supported
        /// radio technologies are not Undefined. IsScanner is read only after that null check.
        /// </summary>
        private void PopulateSupportedTechnologies()
        {
            SupportedTechnologies = new List<SupportedTechnology>();
            var descriptor = this.Descriptor;
            if (descriptor != null && descriptor.SupportedRadioTechnologies != RadioTechnology.Undefined)
            {
                SupportedTechnologies = SupportedTechnology.CreateFromRadioTechnology(
                    descriptor.SupportedRadioTechnologies,
                    descriptor.AvailableRadioTechnologies,
                    IsScanner);
            }
        }

        /// <summary>
        /// Reads Descriptor without a null check; its one caller checks for null first.
        /// </summary>
        private bool IsScanner
        {
            get
            {
                return this.Descriptor.ChannelDescriptors.Any(
                    channelDescriptor =>
                        channelDescriptor.ChannelCategory == ChannelCategory.Scanner);
            }
        }

        /// <summary>
        /// True when any channel is on-device; an unloaded app domain counts as none.
        /// </summary>
        private bool HasOnDevice()
        {
            try
            {
                return ServiceProvider.Channels.Values.Any(
                    channel => channel.ChannelDescriptor.ChannelCategory == ChannelCategory.OnDevice);
            }
            catch (AppDomainUnloadedException)
            {
                return false;
            }
        }

        #endregion

        #endregion
    }
}
