/*
 * Hosts device discovery as a service-provider supplier. A device manager posts notifications into
 * a CCR port, and each one is either turned into detection progress or handed to an
 * EquipmentInformationManager, whose attach, detach and detection events are re-raised to this
 * object's subscribers with this server as sender. Activate starts a TaskSynchronizer whose start
 * callback also starts the heartbeat timer, then subscribes to the information manager and starts
 * the device manager from inside the synchronizer. Most public calls check InvokeRequired and,
 * when it is true, re-post themselves through the synchronizer, so the real work runs in their
 * direct branch. Deactivate called from outside the synchronizer runs its teardown there and then
 * stops and releases the synchronizer.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Timers;
using NORRIRA.Core;
using NORRIRA.Core.Container;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Framework.Configuration;
using NORRIRA.Equipment.Server.Properties;

using Microsoft.Ccr.Core;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Configuration;
using Microsoft.Practices.Unity;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Equipment.Server.Settings;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Equipment.Server
{
    using Resources = NORRIRA.Equipment.Server.Properties.Resources;

    public sealed class EquipmentServer: IServiceProviderSupplier, ISettingsConfigurable<NORRIRA.Configuration.PersistentSettingsBase>, IDisposable
    {
        #region Private Fields

        /// <summary>
        /// Separator that DisabledPorts places between port names; with ports A and B disabled the
        /// property yields "A|B".
        /// </summary>
        private const string PortDelimiter = "|";
        /// <summary>
        /// Created in OnStartThread and disposed by RemoveTimer in OnStopThread, so it only ticks
        /// while the synchronizer is started; it stays null until the first Activate.
        /// </summary>
        private System.Timers.Timer heartBeatTimer;
        /// <summary>
        /// Null whenever the server is not started; the Synchronizer property throws instead of
        /// returning it in that state, which makes InvokeRequired, Run and RunAsync fail before
        /// Activate or after Deactivate.
        /// </summary>
        private NORRIRA.Core.Synchronization.TaskSynchronizer synchronizer;
        readonly IDeviceManager deviceManager;
        /// <summary>
        /// Handed to the device manager in Activate as its callback; every message posted here is
        /// received by OnDeviceChange through the receiver wired in the constructor.
        /// </summary>
        readonly Port<DeviceManagerNotification> notificationPort = new Port<DeviceManagerNotification>();
        /// <summary>
        /// CCR queue on which OnDeviceChange runs, so notifications arrive there rather than
        /// through the synchronizer and must be re-posted before they reach the information
        /// manager.
        /// </summary>
        readonly DispatcherQueue queue = DispatcherFactory.Instance.CreateQueue();
        readonly EquipmentInformationManager equipmentInfoManager;
        private readonly IUnityContainer container;
        /// <summary>
        /// Generated once per instance by the field initializer, which runs before the constructor
        /// body, so it is already set when the constructor hands it to the information manager.
        /// </summary>
        internal readonly Identity EquipmentServerIdentity = Identity.NewIdentity();
        private bool disposed;
        private readonly EquipmentServerSettings settings;


        #endregion

        #region Public Methods
        /// <summary>
        /// Fails without starting anything if a synchronizer already exists, because
        /// StartSynchronizer only starts a new one when the field is null; on both failure paths
        /// ActivationFailed is raised before returning.
        /// </summary>
        public bool Activate()
        {
            if (!StartSynchronizer())
            {
                OnSupplierActivationFailed();
                return false;
            }

            // Subscription and device-manager start run through the synchronizer while the caller
            // blocks on the result; handlers are attached before Start so events caused by
            // starting are forwarded.
            return Synchronizer.Run<bool>(() =>
            {
                equipmentInfoManager.AllProvidersDetached += this.OnAllProvidersDetached;
                equipmentInfoManager.ProviderDetached += this.OnProviderDetached;
                equipmentInfoManager.ProviderAttached += this.OnProviderAttached;
                equipmentInfoManager.DetectionPending += this.OnDetectionPending;
                equipmentInfoManager.Detecting += this.OnDetecting;
                equipmentInfoManager.AllPortsDetached += this.OnAllPortsDetached;
                equipmentInfoManager.PortAttached += this.OnPortAttached;
                equipmentInfoManager.PortDetached += this.OnPortDetached;
                // The port's Post becomes the device manager's notification sink, so from here on
                // its notifications flow into OnDeviceChange.
                bool started = deviceManager.Start(notificationPort.Post);
                if (started) OnSupplierActivated(); else OnSupplierActivationFailed();
                return started;
            });
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// On the direct branch the device manager is stopped and handlers removed in place; from
        /// any other thread the same method is re-run on the synchronizer and waited for, and then
        /// the synchronizer is stopped and released whatever the outcome.
        /// </summary>
        public bool Deactivate()
        {
            bool success = false;
            if (InvokeRequired == false)
            {
                // The device manager is stopped and Deactivated announced before the
                // information-manager handlers are removed, so events it triggers while stopping
                // are still forwarded.
                deviceManager.Stop();
                OnSupplierDeactivated();
                equipmentInfoManager.AllProvidersDetached -= this.OnAllProvidersDetached;
                equipmentInfoManager.ProviderDetached -= this.OnProviderDetached;
                equipmentInfoManager.ProviderAttached -= this.OnProviderAttached;
                equipmentInfoManager.DetectionPending -= this.OnDetectionPending;
                equipmentInfoManager.Detecting -= this.OnDetecting;
                equipmentInfoManager.AllPortsDetached -= this.OnAllPortsDetached;
                equipmentInfoManager.PortAttached -= this.OnPortAttached;
                equipmentInfoManager.PortDetached -= this.OnPortDetached;
                success = true;
            }
            else
            {
                try
                {
                    // Waiting on the task makes Deactivate synchronous for the caller; task.Result
                    // carries the true set by the direct branch.
                    var task = Synchronizer.RunAsync(Deactivate);
                    task.Wait();
                    success = task.Result;
                }
                // We handle possible exceptions.
                // The InvalidOperationException will be raised
                // when we attempt to run a task, but the asynchronizer has already been stopped.
                catch (InvalidOperationException)
                {
                    success = false;
                }
                finally
                {
                    // Runs even when the marshalled call failed, so after this branch the
                    // synchronizer field is null and a later Activate can start a fresh one.
                    this.StopSynchronizer();
                }
            }

            return success;
        }

        /// <summary>
        /// Returns null when the descriptor is not an EquipmentDescriptor, null included, since the
        /// as cast then yields null; otherwise the descriptor builds the equipment from the shared
        /// Unity container.
        /// </summary>
        public NORRIRA.Domain.ServiceModel.IServiceProvider GetServiceProvider(ServiceProviderDescriptor serviceProviderDescriptor)
        {
            if (this.InvokeRequired == false)
            {
                EquipmentDescriptor equipmentDescriptor = serviceProviderDescriptor as EquipmentDescriptor;

                NORRIRA.Domain.ServiceModel.IServiceProvider equipmentProxy = null;

                if (equipmentDescriptor != null)
                    equipmentProxy = equipmentDescriptor.CreateEquipment(this.container);

                return equipmentProxy;
            }
            else
            {
                // Off the synchronizer, the same method is run there synchronously and its result
                // returned.
                return this.Synchronizer.Run<NORRIRA.Domain.ServiceModel.IServiceProvider>(() => this.GetServiceProvider(serviceProviderDescriptor));
            }
        }

        /// <summary>
        /// When marshalled, Refresh returns before the device manager refreshes, and an
        /// InvalidOperationException from RunAsync is swallowed; reading InvokeRequired itself
        /// still throws when no synchronizer exists.
        /// </summary>
        public void Refresh()
        {
            if (this.InvokeRequired)
            {
                try
                {
                    this.Synchronizer.RunAsync(Refresh);
                }
                catch (InvalidOperationException) { }
            }
            else
            {
                this.deviceManager.Refresh();
            }
        }

        /// <summary>
        /// Unlike Detect and Refresh, this goes straight to the information manager on the caller's
        /// thread without checking InvokeRequired.
        /// </summary>
        public void ResumeDetection()
        {
            this.equipmentInfoManager.ResumeDetection();
        }

        /// <summary>
        /// Same pattern as Refresh: asynchronous when marshalled, RunAsync failures ignored, and
        /// the device manager's Detect runs only on the direct branch.
        /// </summary>
        public void Detect()
        {
            if (this.InvokeRequired)
            {
                try
                {
                    this.Synchronizer.RunAsync(Detect);
                }
                catch (InvalidOperationException) { }
            }
            else
            {

                this.deviceManager.Detect();
            }
        }

        /// <summary>
        /// Flattens the persisted disabled-port names into one string; it is empty when settings is
        /// null or no port is disabled, and the delimiter only goes between entries, never leading
        /// or trailing.
        /// </summary>
        public string DisabledPorts
        {
            get
            {
                System.Text.StringBuilder buffer = new System.Text.StringBuilder();
                if (settings != null)
                {
                    foreach (DisabledPortInformation disabledPortInformation in this.settings.DisabledPorts)
                    {
                        if (buffer.Length > 0)
                            buffer.Append(PortDelimiter);
                        buffer.Append(disabledPortInformation.PortName.Content);
                    }
                }
                return buffer.ToString();
            }
        }
        /// <summary>
        /// Adds the port to the persisted list and saves only when it is not already present, so
        /// disabling the same port twice saves once; a null settings object makes this a no-op.
        /// </summary>
        public void DisablePort(NORRIRA.DataModel.PortName portName)
        {
            if (settings != null)
            {
                PortInformationCollection<DisabledPortInformation> disabledPorts = this.settings.DisabledPorts;
                DisabledPortInformation newPort = new DisabledPortInformation(portName);
                // A freshly built DisabledPortInformation is the lookup key, so duplicate
                // detection depends on how the collection compares entries.
                if (disabledPorts.Contains(newPort) == false)
                {
                    disabledPorts.Add(newPort);
                    // The modified collection is assigned back to the property before Save so the
                    // value being saved is the one just changed.
                    this.settings.DisabledPorts = disabledPorts;
                    this.settings.Save();
                }
            }
        }
        /// <summary>
        /// Mirror of DisablePort: a port absent from the list leaves settings untouched and
        /// unsaved, and a null settings object makes this a no-op.
        /// </summary>
        public void EnablePort(NORRIRA.DataModel.PortName portName)
        {
            if (settings != null)
            {

                PortInformationCollection<DisabledPortInformation> disabledPorts = this.settings.DisabledPorts;
                DisabledPortInformation removedPort = new DisabledPortInformation(portName);
                if (disabledPorts.Contains(removedPort) == true)
                {
                    disabledPorts.Remove(removedPort);
                    this.settings.DisabledPorts = disabledPorts;
                    this.settings.Save();
                }
            }
        }
        /// <summary>
        /// Returns the per-instance EquipmentServerIdentity, which is used in the activation,
        /// deactivation, heartbeat and progress event arguments built in this class.
        /// </summary>
        public Identity SupplierIdentity
        {
            get { return GetEquipmentServerIdentity(); }
        }
        #endregion

        #region Public Events
        /// <summary>
        /// Raised per subscriber through BeginInvoke, so handlers run on thread-pool threads and
        /// the raising code does not wait for them.
        /// </summary>
        public event EventHandler<ServiceProviderSupplierEventArgs> Activated;
        public event EventHandler<ServiceProviderSupplierEventArgs> ActivationFailed;
        public event EventHandler<ServiceProviderSupplierEventArgs> Deactivated;

        public event EventHandler<ServiceProviderSupplierEventArgs> DetectionPending;
        public event EventHandler<ServiceProviderSupplierDetectingEventArgs> Detecting;
        public event EventHandler<ServiceProviderSupplierEventArgs> Heartbeat;

        /// <summary>
        /// ProviderAttached is raised per handler through BeginInvoke, whereas ProviderDetached,
        /// AllProvidersDetached and the three port events call subscribers synchronously on the
        /// thread that raised the information-manager event.
        /// </summary>
        public event EventHandler<ServiceProviderDescriptorEventArgs> ProviderAttached;
        public event EventHandler<ServiceProviderDescriptorEventArgs> ProviderDetached;
        public event EventHandler<ServiceProviderSupplierEventArgs> AllProvidersDetached;

        public event EventHandler<ServiceProviderPortEventArgs> PortAttached;
        public event EventHandler<ServiceProviderPortEventArgs> PortDetached;
        public event EventHandler<ServiceProviderSupplierEventArgs> AllPortsDetached;

        #endregion

        /// <summary>
        /// Explicit implementation exposes the same settings object, possibly null, to
        /// configuration code without adding a public Settings member.
        /// </summary>
        NORRIRA.Configuration.PersistentSettingsBase NORRIRA.Configuration.ISettingsConfigurable<NORRIRA.Configuration.PersistentSettingsBase>.Settings
        {
            get
            {
                return this.settings;
            }
        }

        /// <summary>
        /// Only stores collaborators and wires the notification receiver; no synchronizer, timer or
        /// device manager is started until Activate.
        /// </summary>
        public EquipmentServer(IDeviceManager deviceManager, DetectorManager detectorManager, EquipmentServerSettings settings, IUnityContainer container)
        {
            Tracer.Write(TraceCategory.Framework, TraceEventType.Information, Resources.TraceServiceDomainMessage, AppDomain.CurrentDomain.FriendlyName);

            this.settings = settings;

            this.deviceManager = deviceManager;

            this.container = container;

            this.equipmentInfoManager = new EquipmentInformationManager(detectorManager, this.settings);

            // The true argument makes the receiver persistent, so it handles every notification
            // posted to the port rather than just the first.
            Arbiter.Activate(queue, Arbiter.Receive(true, notificationPort, OnDeviceChange));

            this.equipmentInfoManager.EquipmentServerIdentity = GetEquipmentServerIdentity();
        }



        #region  class Properties

        public IBroker Broker
        {
            get { return container.ResolveSafe<IBroker>(); }
        }
        #endregion




        #region Rewrite from UserDomain


        /// <summary>
        /// Registered as the synchronizer's Started callback in StartSynchronizer; each start
        /// creates a fresh heartbeat timer whose interval comes from settings, in milliseconds as
        /// System.Timers.Timer expects.
        /// </summary>
        private bool OnStartThread()
        {
            Tracer.Write(TraceCategory.Framework, TraceEventType.Verbose, "Event Handling thread has started , Started Activity Repository thread for functioning");

            heartBeatTimer = new System.Timers.Timer(this.settings.HeartbeatInterval);
            this.heartBeatTimer.Elapsed += this.OnHeartBeatTimer;
            this.heartBeatTimer.Start();
            // AddTimer sets the timer's SynchronizingObject, so each Elapsed call to
            // OnHeartBeatTimer is dispatched through the synchronizer rather than on a pool
            // thread.
            this.AddTimer(this.heartBeatTimer);

            return true;
        }

        /// <summary>
        /// Registered as the Stopped callback; it detaches and disposes the heartbeat timer and
        /// stops the information manager, leaving heartBeatTimer pointing at a disposed timer until
        /// the next start replaces it.
        /// </summary>
        private void OnStopThread()
        {
            this.heartBeatTimer.Stop();
            this.heartBeatTimer.Elapsed -= this.OnHeartBeatTimer;


            RemoveTimer(this.heartBeatTimer);



            this.equipmentInfoManager.Stop();
            Tracer.Write(TraceCategory.Framework, TraceEventType.Verbose, "Event Handling thread is stopping, let Session Repository threads stop ?!");
        }

        /// <summary>
        /// Fires the heartbeat event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnHeartBeatTimer(object sender, ElapsedEventArgs e)
        {
            this.OnHeartbeat();
        }

        /// <summary>
        /// Runs on the CCR queue for each posted notification: start and stop notices are only
        /// traced, total-progress and done notices become Detecting events at 0 and 100 percent on
        /// that same thread, and any other notification is re-posted so the information manager is
        /// only fed from the synchronizer.
        /// </summary>
        private void OnDeviceChange(DeviceManagerNotification deviceManagerNotification)
        {
            // Recieved on port from Discovery device manager
            if ((deviceManagerNotification.Identity == DeviceManagerNotification.NotificationIdentity.StartDetecting ||
                 deviceManagerNotification.Identity == DeviceManagerNotification.NotificationIdentity.StopDetecting))
            {
                Tracer.Write(TraceCategory.Framework, TraceEventType.Information, "Detecting:{0}", deviceManagerNotification.Identity);
            }
            else if (deviceManagerNotification.Identity == DeviceManagerNotification.NotificationIdentity.TotalProgress)
            {
                OnDetecting(this, new ServiceProviderSupplierDetectingEventArgs(this.SupplierIdentity, new ProgressReport(0, Resources.StringEquipmentInformationManagerDetecting)));
            }
            else if (deviceManagerNotification.Identity == DeviceManagerNotification.NotificationIdentity.ProgressDone)
            {
                OnDetecting(this, new ServiceProviderSupplierDetectingEventArgs(this.SupplierIdentity, new ProgressReport(100, Resources.StringEquipmentInformationManagerDetectionDone)));
            }
            else if (this.InvokeRequired)
            {
                // Re-enters this method on the synchronizer with the same notification; the
                // earlier branches cannot match it there, so it reaches the final branch.
                this.Synchronizer.RunAsync(this.OnDeviceChange, deviceManagerNotification);
            }
            else {
                this.equipmentInfoManager.OnDeviceChange(deviceManagerNotification);
            }
        }

        /// <summary>
        /// Determines whether the equipment server thread synchronizer is active or not.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if the equipment server thread synchronizer is active; otherwise, <c>false</c>.
        /// </value>
        private bool InvokeRequired
        {
            get
            {
                return this.Synchronizer.InvokeRequired;
            }
        }

        /// <summary>
        /// Throws InvalidOperationException while the field is null, the exception that Deactivate,
        /// Refresh and Detect catch around RunAsync.
        /// </summary>
        private NORRIRA.Core.Synchronization.TaskSynchronizer Synchronizer
        {
            get
            {
                if (this.synchronizer == null) throw new InvalidOperationException(Resources.ServerNotStartedException);
                return this.synchronizer;
            }
        }

        /// <summary>
        /// Reads the field rather than the Synchronizer property, so it relies on StartSynchronizer
        /// having assigned it, which holds when it is called from the Started callback.
        /// </summary>
        private void AddTimer(System.Timers.Timer timer)
        {
            if (timer == null)
                throw new ArgumentNullException("timer");

            timer.SynchronizingObject = this.synchronizer.SynchronizeInvokeObject;
        }

        /// <summary>
        /// Clearing SynchronizingObject before Dispose drops the timer's link to the synchronizer
        /// that StopSynchronizer disposes.
        /// </summary>
        private static void RemoveTimer(System.Timers.Timer timer)
        {
            if (timer == null)
                throw new ArgumentNullException("timer");

            timer.Stop();
            timer.SynchronizingObject = null;
            timer.Dispose();
        }

        /// <summary>
        /// Only creates and starts a synchronizer when none exists; a second call while one is
        /// alive returns false, and if Start fails the field keeps the unstarted instance.
        /// </summary>
        private bool StartSynchronizer()
        {
            bool success = false;

            if (this.synchronizer == null)
            {
                this.synchronizer = new Synchronizer(Resources.EquipmentServerThreadName);

                this.synchronizer.Started = this.OnStartThread;
                this.synchronizer.Stopped = this.OnStopThread;
                success = this.synchronizer.Start();
            }

            return success;
        }

        /// <summary>
        /// Returns false when there is nothing to stop, otherwise Stop's result; the instance is
        /// then disposed and the field cleared so later calls treat the server as not started.
        /// </summary>
        private bool StopSynchronizer()
        {
            bool success = false;

            if (this.synchronizer != null)
            {
                success = this.synchronizer.Stop();
                this.synchronizer.Dispose();
                this.synchronizer = null;
            }

            return success;
        }

        private Identity GetEquipmentServerIdentity()
        {
            return EquipmentServerIdentity;
        }
        #endregion

        #region Mandatory Dispose(bool) and Disposed(bool) Methods

        /// <summary>
        /// Guarded by Disposed so repeated calls do nothing; the synchronizer is stopped before the
        /// device manager, information manager and CCR queue are disposed, and the finally marks
        /// the object disposed even if one of those calls throws, in which case the remaining ones
        /// are skipped.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (this.Disposed == false)
            {
                try
                {
                    if (disposing == true)
                    {
                        //If managed dispose required set it up here
                        StopSynchronizer();
                        if (this.heartBeatTimer != null) this.heartBeatTimer.Dispose();
                        if (this.deviceManager != null) this.deviceManager.Dispose();
                        if (this.equipmentInfoManager != null) this.equipmentInfoManager.Dispose();
                        if (this.queue != null) this.queue.Dispose();
                    }
                }
                finally
                {
                    this.Disposed = true;
                }
            }
        }

        private bool Disposed { get { return this.disposed; } set { this.disposed = value; } }

        #endregion

        #region Event Invokation Methods

        /// <summary>
        /// Invokes an event to inform subscribers that the service supplier activation failed.
        /// </summary>
        private void OnSupplierActivationFailed()
        {
            // Each subscriber is invoked separately with BeginInvoke, so one slow handler does not
            // hold up the others or the calling thread.
            if (this.ActivationFailed != null) foreach (EventHandler<ServiceProviderSupplierEventArgs> handler in this.ActivationFailed.GetInvocationList()) handler.BeginInvoke(this, new ServiceProviderSupplierEventArgs(this.SupplierIdentity), null, null);
        }

        /// <summary>
        /// Invokes an event to inform subscribers that the service supplier has been activated.
        /// </summary>
        private void OnSupplierActivated()
        {
            if (this.Activated != null) foreach (EventHandler<ServiceProviderSupplierEventArgs> handler in this.Activated.GetInvocationList()) handler.BeginInvoke(this, new ServiceProviderSupplierEventArgs(this.SupplierIdentity), null, null);
        }

        /// <summary>
        /// Invokes an event to inform subscribers that the service supplier has been deactivated.
        /// </summary>
        private void OnSupplierDeactivated()
        {
            if (this.Deactivated != null) foreach (EventHandler<ServiceProviderSupplierEventArgs> handler in this.Deactivated.GetInvocationList()) handler.BeginInvoke(this, new ServiceProviderSupplierEventArgs(this.SupplierIdentity), null, null);
        }

        /// <summary>
        /// Invokes an event to inform subscribers that a heartbeat is due.
        /// </summary>
        private void OnHeartbeat()
        {
            if (this.Heartbeat != null)
                foreach (EventHandler<ServiceProviderSupplierEventArgs> handler in this.Heartbeat.GetInvocationList()) handler.BeginInvoke(this, new ServiceProviderSupplierEventArgs(this.SupplierIdentity), null, null);

        }

        /// <summary>
        /// Forwards the information manager's arguments unchanged but replaces the sender with this
        /// server.
        /// </summary>
        private void OnDetectionPending(object sender, ServiceProviderSupplierEventArgs e)
        {
            if (this.DetectionPending != null) foreach (EventHandler<ServiceProviderSupplierEventArgs> handler in this.DetectionPending.GetInvocationList()) handler.BeginInvoke(this, e, null, null);
        }

        /// <summary>
        /// Serves both the information manager's Detecting event and the progress reports built in
        /// OnDeviceChange; the first argument is ignored and this server is always the sender.
        /// </summary>
        private void OnDetecting(object equipmentServer, ServiceProviderSupplierDetectingEventArgs serviceProviderSupplierDetectingEventArgs)
        {
            if (this.Detecting == null)
                return;
            foreach (EventHandler<ServiceProviderSupplierDetectingEventArgs> handler in this.Detecting.GetInvocationList()) handler.BeginInvoke(this, serviceProviderSupplierDetectingEventArgs, null, null);
        }

        /// <summary>
        /// Invoked synchronously, so detach subscribers finish before the information manager's own
        /// raise returns.
        /// </summary>
        private void OnProviderDetached(object sender, ServiceProviderDescriptorEventArgs e)
        {
            if (this.ProviderDetached != null)
                this.ProviderDetached(this, e);
        }

        private void OnProviderAttached(object sender, ServiceProviderDescriptorEventArgs e)
        {
            if (ProviderAttached != null)
                foreach (EventHandler<ServiceProviderDescriptorEventArgs> handler in this.ProviderAttached.GetInvocationList()) handler.BeginInvoke(this, e, null, null);
        }

        private void OnAllProvidersDetached(object sender, ServiceProviderSupplierEventArgs e)
        {
            if (this.AllProvidersDetached != null)
                this.AllProvidersDetached(this, e);
        }

        private void OnPortDetached(object sender, ServiceProviderPortEventArgs e)
        {
            if (PortDetached != null)
                this.PortDetached(this, e);
        }

        private void OnPortAttached(object sender, ServiceProviderPortEventArgs e)
        {
            if (PortAttached != null)
                this.PortAttached(this, e);
        }

        private void OnAllPortsDetached(object sender, ServiceProviderSupplierEventArgs e)
        {
            if (AllPortsDetached != null)
                AllPortsDetached(this, e);
        }

        #endregion

    }
}
