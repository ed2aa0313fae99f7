/*
 * Drives connect and disconnect sessions for an Ethernet-style network interface that is looked up
 * by device name, and tracks that interface's operational status and local IP addresses. Every
 * change is published as a network status frame or a mediator IP-change event. A connect session
 * calls the overridable NdisConnect. Unless the link was preconnected or connected earlier by this
 * executer, it then waits until the OS address-changed callback or a direct check sees a valid
 * address, and polls the address and default gateway for up to 60 seconds in all. A disconnect
 * session may release the DHCP lease through WMI, calls NdisDisconnect and may wait up to 20
 * seconds for the address to disappear. The callback and both session paths share the session
 * contexts, isConnecting and connectResult under networkAddressChangedSyncRoot.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using System.Net;
using System.Net.Sockets;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Business;
using NORRIRA.Core.Trace;
using NORRIRA.Core.Utilities;
using NORRIRA.Equipment.Data.NetworkConnect;
using NORRIRA.Equipment.Data.Properties;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using NORRIRA.ServiceModel;
using NORRIRA.IdentityRepository;
using MessageIdentities = NORRIRA.IdentityRepository.MessageIdentities;
using ErrorCauseIdentities = NORRIRA.IdentityRepository.ErrorCauseIdentity;
using NetworkConnectMode = NORRIRA.Business.NetworkConnectMode;
using NetworkInterface = System.Net.NetworkInformation.NetworkInterface;
using OperationalStatus = System.Net.NetworkInformation.OperationalStatus;
using System.Net.NetworkInformation;
using System.Workflow.ComponentModel;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Equipment.Data
{
    /// <devdoc>
    /// 
    /// This is a GENERIC implementation of <see cref="INetworkConnectExecuter"/> and
    /// <see cref="INetworkDisconnectExecuter"/> that we can use for ethernet NDIS devices.
    /// 
    /// The implementation is added as a service using the <see cref="RegisterService"/>
    /// method.
    /// 
    /// </devdoc>
    [Serializable]
    public partial class EthernetNetworkConnectExecuter : NetworkConnectExecuterBase,
        INdisNetworkConnectExecuter, INetworkConnectExecuterInternal,
        INetworkConnectExecuter, INetworkDisconnectExecuter
    {
        #region Constants

        /// <summary>
        /// WMI query for adapter configurations with IP enabled; DhcpRelease picks among these by
        /// matching the Description property.
        /// </summary>
        private const string NetworkAdapterIpEnabledSearchString =
            "SELECT * From Win32_NetworkAdapterConfiguration WHERE IPEnabled = 1";
        private const string AdapterDescriptionString = "Description";
        private const string ReleaseDhcpLeaseString = "ReleaseDHCPLease";
        /// <summary>
        /// Prefix of IPv4 link-local addresses; GetInterfaceIPAddresses drops addresses that start
        /// with it, so a self-assigned address never counts as allocated.
        /// </summary>
        private const string AutomaticPrivateIpAddressStart = "169.254";

        #endregion

        #region Fields

        /// <summary>
        /// Last values reported by the NetworkInterface setter, compared on each assignment so that
        /// events and frames are sent only when something changed.
        /// </summary>
        private OperationalStatus lastReportedOperationalStatus;
        private LocalIPAddresses lastReportedLocalIpAddresses;
        private NetworkInterface networkInterface;
        /// <summary>
        /// Set to true by the default NdisConnect and NdisDisconnect. When true, connect skips
        /// waiting for an address, and disconnect skips both the DHCP release and waiting for the
        /// network to go down.
        /// </summary>
        private bool preconnected;
        private readonly object networkAddressChangedSyncRoot;
        /// <summary>
        /// Explicit override of PreventDhcpRelease; null means the configuration setting decides.
        /// </summary>
        private bool? preventDhcpRelease;
        /// <summary>
        /// Result of the current connect. The callback ignores address changes while this is null,
        /// and IsValidIpAddressAllocated reads its expected IP address.
        /// </summary>
        private ConnectResult connectResult;
        /// <summary>
        /// Set once a valid address has been signalled, so later callbacks in the same connect do
        /// not complete the session again; reset at the start of each connect.
        /// </summary>
        private bool isNetworkAddressIsAllocated;
        /// <summary>
        /// True only while a connect that was not preconnected is running; it decides whether
        /// OnNetworkAddressChanged takes the connect path or the passive path.
        /// </summary>
        private bool isConnecting;
        /// <summary>
        /// Session contexts that the callbacks complete with Done; each is non-null only while its
        /// session is waiting and is cleared under the lock.
        /// </summary>
        private SessionContext<NetworkConnectSettings> connectSessionContext;
        private SessionContext<NetworkDisconnectSettings> disconnectSessionContext;
        /// <summary>
        /// When true, the NetworkInterface setter turns DHCP on for every interface it is given
        /// that does not already have it enabled.
        /// </summary>
        private bool enableDhcp;

        #endregion

        #region Constructors

        /// <summary>
        /// Convenience constructor with DHCP enabling and IP sniffer error ignoring both turned
        /// off.
        /// </summary>
        protected EthernetNetworkConnectExecuter(Identity instanceIdentity,
            DataServiceMediator mediator,
            IIPHelpers ipHelpers, string deviceName, INetworkInterfaceFinder networkInterfaceFinder)
            : this(instanceIdentity, mediator, ipHelpers, deviceName, networkInterfaceFinder, false, false)
        {
        }

        protected EthernetNetworkConnectExecuter(Identity instanceIdentity,
            DataServiceMediator mediator,
            IIPHelpers ipHelpers, string deviceName, INetworkInterfaceFinder networkInterfaceFinder, bool enableDhcp = false, bool ignoreIpSnifferError = false)
            : base(instanceIdentity, mediator, ipHelpers, deviceName, ignoreIpSnifferError)
        {
            lastReportedOperationalStatus = OperationalStatus.Unknown;
            lastReportedLocalIpAddresses = new LocalIPAddresses();
            networkAddressChangedSyncRoot = new object();

            NetworkInterfaceFinder =
                Enforce.ArgumentNotNull(networkInterfaceFinder, "networkInterfaceFinder");
            this.enableDhcp = enableDhcp;

            // Goes through the property setter, so the first lookup also computes addresses, may
            // enable DHCP and reports the initial status. A missing interface is only traced,
            // because later reads of the property look it up again.
            NetworkInterface = networkInterfaceFinder.FindNetworkInterface(deviceName);
            if (NetworkInterface == null)
            {
                Tracer.Write(TraceCategory.Services, TraceEventType.Warning, new TraceLabel((string)(NORRIRA.DataModel.Term)mediator.DataChannelLabel),
                    "No network interface found for DeviceName='{0}'", deviceName);
            }
            // NetworkChange.NetworkAddressChanged is a static event, so this subscription keeps
            // the instance reachable until OnDispose removes it.
            NetworkChange.NetworkAddressChanged += OnNetworkAddressChanged;
        }

        #endregion

        #region INetworkConnectExecuter methods

        /// <summary>
        /// Registers this instance only as the network connect executer and adds only the connect
        /// action to the service list.
        /// </summary>
        public override void RegisterService(IServiceFactory factory, List<NORRIRA.IdentityRepository.ServiceIdentity> services)
        {
            factory.RegisterExecuter<INetworkConnectExecuter>(this);
            services.Add(ServiceIdentities.NetworkConnectAction);
        }

        public override NetworkConnectSessionResult Start(SessionContext<NetworkConnectSettings> sessionContext)
        {
            Trace(TraceEventType.Information, "Starting network connect{0}", preconnected ? " (preconnected)" : string.Empty);

            connectSessionContext = sessionContext;

            // Per-session state is reset before Execute so that a callback cannot act on an
            // earlier session's result. For a preconnected link, isConnecting stays false, so
            // callbacks take the passive path.
            isNetworkAddressIsAllocated = false;
            connectResult = null;
            isConnecting = !preconnected;

            try
            {
                Execute(
                    sessionContext,
                    () =>
                    {
                        ConnectResult result;
                        // connectResult is stored before any waiting because the callback does
                        // nothing until it is set.
                        connectResult = result = InitiateConnectSequence(sessionContext);

                        if (result == null)
                            throw new InvalidOperationException("result");

                        // When the link was preconnected or was already connected by us, the
                        // address is taken as in place and no wait happens.
                        if (preconnected || result.MethodUsed == ConnectMethod.WasAlreadyConnectedByUs)
                        {
                            Trace("Connected - preconnected");
                        }
                        else
                        {
                            if (result.MethodUsed == ConnectMethod.WasAlreadyConnected)
                            {
                                Trace("Connected - already connected");

                                // An already connected link may never raise an address-changed
                                // event, so the same check the callback makes is run directly
                                // under its lock. This can complete the session before the wait
                                // starts.
                                lock (networkAddressChangedSyncRoot)
                                {
                                    NetworkAddressChangedDuringConnect(false);
                                }
                            }

                            WaitForNetworkAddressAllocation(sessionContext);
                        }

                        // ConnectedNowByUs maps to Completed. WasAlreadyConnected and
                        // WasAlreadyConnectedByUs both map to Existing.
                        return result.MethodUsed == ConnectMethod.ConnectedNowByUs
                            ? NetworkConnectStatus.Completed
                            : NetworkConnectStatus.Existing;
                    });

                // Turns a cancellation or failure recorded on the session into an exception, so it
                // reaches the cleanup below.
                sessionContext.ThrowIfCancelledOrFailed();
            }
            catch (Exception error)
            {
                Trace(TraceEventType.Information, Properties.Resources.Ethernet_Failed, error);

                // Any failure is followed by a disconnect attempt. Errors from that attempt are
                // only traced, so the original exception is the one rethrown.
                try
                {
                    Disconnect(sessionContext);
                }
                catch (Exception disconnectError)
                {
                    Trace(Properties.Resources.Ethernet_CouldNotDisconnect, disconnectError);
                }

                throw;
            }
            finally
            {
                // Cleared under the lock so that a concurrent callback sees either the whole
                // session or none of it; after this point callbacks are passive.
                lock (networkAddressChangedSyncRoot)
                {
                    connectSessionContext = null;
                    isConnecting = false;
                }
            }

            Trace(TraceEventType.Information, Properties.Resources.AcquiredDeviceAddress, LocalIPAddresses.SafeToString());
            // The flag is true when the connection already existed, meaning any method other than
            // ConnectedNowByUs.
            return new NetworkConnectSessionResult(LocalIPAddresses.Addresses, connectResult != null &&
                                                                               connectResult.MethodUsed !=
                                                                               ConnectMethod.ConnectedNowByUs);
        }

        /// <summary>
        /// Releases the DHCP lease unless that is prevented or the link was preconnected, forgets
        /// the reported addresses, then hands over to the base implementation.
        /// </summary>
        public override NetworkDisconnectSessionResult Start(SessionContext<NetworkDisconnectSettings> sessionContext)
        {
            Trace(Properties.Resources.DisconnectingFromDevice);

            if (!PreventDhcpRelease)
            {
                if (!preconnected && NetworkInterface != null)
                {
                    Trace(Properties.Resources.EthernetReleaseLease);
                    DhcpRelease(NetworkInterface);
                    Trace(Properties.Resources.EthernetLeaseReleased);
                }
            }

            // Resetting to an empty set means the next interface assignment that finds addresses
            // reports them again.
            lastReportedLocalIpAddresses = new LocalIPAddresses();

            return base.Start(sessionContext);
        }

        /// <summary>
        /// Returns no errors only when the interface is up and the settings allow an existing
        /// connection. For example, an up interface with SucceedIfAlreadyConnected false yields
        /// AlreadyConnected, and a down interface yields NotPreconnected.
        /// </summary>
        public override ValidationResults CanStart(NetworkConnectSettings settings)
        {
            var validationResults = new ValidationResults();

            if (!Connected)
            {
                validationResults.AddResult(new ValidationResult(Properties.Resources.NotPreconnected,
                    this, Properties.Resources.NetworkConnectValidationKey, null, null));
            }
            else if (!settings.SucceedIfAlreadyConnected)
            {
                validationResults.AddResult(new ValidationResult(Properties.Resources.AlreadyConnected,
                    this, Properties.Resources.NetworkConnectValidationKey, null, null));
            }

            return validationResults;
        }

        public override bool Connected
        {
            // Reading NetworkInterface may trigger a fresh lookup, which also reports status
            // changes.
            get { return NetworkInterface != null && NetworkInterface.OperationalStatus == OperationalStatus.Up; }
        }

        public override string SniffingDeviceId
        {
            // An empty string is returned when no interface is found.
            get { return NetworkInterface != null ? NetworkInterface.Id : string.Empty; }
        }

        public override NetworkConnectMode Mode
        {
            get { return NetworkConnectMode.IP; }
        }

        #endregion

        #region INetworkDisconnectExecuter methods

        /// <summary>
        /// Disconnects through NdisDisconnect and waits for the address to drop only when the link
        /// was not preconnected and the result says it was connected. The mediator is told about
        /// the disconnect only on success; a failure is traced and rethrown.
        /// </summary>
        protected override DisconnectResult OnDisconnecting(SessionContext<NetworkDisconnectSettings> sessionContext)
        {
            DisconnectResult result;

            try
            {
                result = NdisDisconnect(sessionContext);

                // A null result also skips the wait.
                if (!preconnected && result != null && !result.IsAlreadyDisconnected)
                {
                    WaitForNetworkDown(sessionContext);
                }
            }
            catch (Exception error)
            {
                Trace("Task-triggered disconnect of {0} failed: {1}", GetType(), error.ToString());
                throw;
            }

            Mediator.TriggerDisconnected();
            Trace("Disconnect completed");

            return result;
        }

        #endregion

        #region Protected abstract methods

        /// <summary>
        /// The default assumes the link already exists. It refreshes the interface, sets DNS and
        /// the interface index, marks the link as preconnected and returns WasAlreadyConnected, so
        /// Start does not wait for an address.
        /// </summary>
        protected virtual ConnectResult NdisConnect(SessionContext<NetworkConnectSettings> sessionContext)
        {
            NetworkInterface = NetworkInterfaceFinder.FindNetworkInterface(DeviceName);
            SetDnsAndInterfaceIndex(NetworkInterface);
            
            preconnected = true;
            return new ConnectResult(ConnectMethod.WasAlreadyConnected);
        }

        /// <summary>
        /// The default does nothing to the device and marks the link as preconnected, which makes
        /// OnDisconnecting skip WaitForNetworkDown.
        /// </summary>
        protected virtual DisconnectResult NdisDisconnect(SessionContext<NetworkDisconnectSettings> sessionContext)
        {
            preconnected = true;
            return new DisconnectResult();
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// Looks the interface up again under the new name before the base class is notified, so
        /// the new interface's status and addresses are reported first.
        /// </summary>
        protected override void OnUpdateDeviceName()
        {
            NetworkInterface = NetworkInterfaceFinder.FindNetworkInterface(DeviceName);
            base.OnUpdateDeviceName();
        }

        /// <summary>
        /// The getter retries the lookup while no interface is known, so every read of a missing
        /// interface queries the finder again and runs the setter.
        /// </summary>
        protected NetworkInterface NetworkInterface
        {
            get
            {
                if (networkInterface == null)
                {
                    NetworkInterface = NetworkInterfaceFinder.FindNetworkInterface(DeviceName);
                }
                return networkInterface;
            }
            private set
            {
                // The error is traced only when a known interface disappears, not on each failed
                // repeat lookup.
                if (value == null && networkInterface != null)
                {
                    Trace(TraceEventType.Error, Properties.Resources.NoNetworkInterfaceFound, GetType().FullName);
                }

                networkInterface = value;

                if (enableDhcp)
                {
                    if (!IpHelpers.IsDhcpEnabled(networkInterface))
                        IpHelpers.EnableDhcp(networkInterface);
                }

                // Status becomes NotPresent when there is no interface, and addresses are then
                // empty.
                var local = GetInterfaceIPAddresses(networkInterface);
                var operationStatus = value != null ? networkInterface.OperationalStatus : OperationalStatus.NotPresent;

                LocalIPAddresses = local;
                
                // An IP event fires only when the addresses differ, while a frame is written when
                // either the status or the addresses differ. For example, a change from Up to Down
                // with the same addresses writes a frame but fires no event.
                if (local != lastReportedLocalIpAddresses)
                {
                    FireMediatorIpAddressChanged(local);
                }

                if (operationStatus != lastReportedOperationalStatus
                    || local != lastReportedLocalIpAddresses)
                {
                    WriteNetworkStatusFrame(operationStatus, local);
                }

                // Updated after reporting so that the comparisons above use the previous values.
                lastReportedLocalIpAddresses = local;
                lastReportedOperationalStatus = operationStatus;
            }
        }

        /// <summary>
        /// Assigned once in the constructor, before the address-changed subscription.
        /// </summary>
        protected INetworkInterfaceFinder NetworkInterfaceFinder { get; private set; }

        #endregion

        #region Private methods

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                // Unsubscribed only on explicit disposal.
                NetworkChange.NetworkAddressChanged -= OnNetworkAddressChanged;
            }
            base.OnDispose(disposing);
        }

        protected bool PreventDhcpRelease
        {
            get
            {
                // An explicit value wins; otherwise the configuration is read on each access.
                return preventDhcpRelease.HasValue
                    ? preventDhcpRelease.Value
                    : DataServicesConfiguration.PreventDhcpRelease;
            }
            set
            {
                preventDhcpRelease = value;
            }
        }

        /// <summary>
        /// Exceptions from mediator handlers are traced and swallowed, so the NetworkInterface
        /// setter still records the last reported values.
        /// </summary>
        private void FireMediatorIpAddressChanged(LocalIPAddresses localIpAddresses)
        {
            try
            {
                Mediator.FireIpAddressesChanged(localIpAddresses);
            }
            catch (Exception error)
            {
                Trace(TraceEventType.Error, Properties.Resources.ErrorHandlingIpChangedEvent, error);
            }
        }

        /// <summary>
        /// First waits up to 60 seconds for the session to be signalled. It then polls until a
        /// valid IP and a default gateway are both present, sleeping the smaller of 250 ms and the
        /// remaining time. For example, with 59.9 seconds elapsed it waits 100 ms more. If the
        /// first wait times out, done stays false.
        /// </summary>
        private void WaitForNetworkAddressAllocation(SessionContext<NetworkConnectSettings> sessionContext)
        {
            const int Sleep = 60; // A bit arbitrary - in reality, we're waiting for a network address changed (or timeout!)

            var timeToWaitForNetworkAddressAllocation = TimeSpan.FromSeconds(Sleep);

            var sleepTime = TimeSpan.FromMilliseconds(250);

            var start = DateTime.Now;

            var done = false;

            Trace("Connected - waiting for IP address");

            // A true result means Done was called on the session, normally from the address check.
            if (sessionContext.Wait(timeToWaitForNetworkAddressAllocation)) // an event says that network status has changed
            {
                while (true)
                {
                    // The gateway is read outside the lock; the address check runs under it so it
                    // does not interleave with the callback.
                    var gateway = IpHelpers.GetDefaultGatewayForInterface(GetInterfaceIndex(NetworkInterface));

                    lock (networkAddressChangedSyncRoot)
                    {
                        if (IsValidIpAddressAllocated() && gateway != null)
                        {
                            done = true;
                            break;
                        }
                    }

                    // Remaining time is counted from start, so the initial wait uses up the same
                    // 60-second budget.
                    var remaining = timeToWaitForNetworkAddressAllocation - (DateTime.Now - start);
                    if (remaining.TotalMilliseconds <= 0)
                    {
                        break;
                    }

                    sessionContext.Wait(Min(remaining, sleepTime));
                    TraceNetworkConfiguration();
                }
            }

            if (!done)
            {
                Trace("Timeout waiting for network allocation");

                // Separates two cases: an IP is present and the interface is up but the address
                // check or gateway failed ("Timeout", code -1), and no usable address arrived at
                // all.
                if (IsIpAssigned() && NetworkInterface.OperationalStatus == OperationalStatus.Up)
                {
                    ReportErrorAndThrow(sessionContext,
                        new ErrorCause(ErrorCauseIdentities.OperationFailed, "Timeout", -1));
                }

                ReportErrorAndThrow(sessionContext, new ErrorCause(ErrorCauseIdentities.OperationFailed,
                    "Insufficient timeout time to allocate IP"));
                return;
            }

            Trace("Network allocation complete");

            // Looks the interface up again so DNS servers and the interface index reflect the
            // final configuration.
            NetworkInterface = NetworkInterfaceFinder.FindNetworkInterface(DeviceName);
            SetDnsAndInterfaceIndex(NetworkInterface);

            // Missing DNS servers only produce a warning and do not fail the connect.
            if (!DnsServers.Any())
            {
                Trace(TraceEventType.Warning, "No DNS servers - will retry DNS setup");
            }
        }

        /// <summary>
        /// Compares by ticks, so the smaller interval is returned exactly.
        /// </summary>
        private static TimeSpan Min(TimeSpan l, TimeSpan r)
        {
            return TimeSpan.FromTicks(Math.Min(l.Ticks, r.Ticks));
        }

        private void WaitForNetworkDown(SessionContext<NetworkDisconnectSettings> sessionContext)
        {
            // Wait for IP address to go
            try
            {
                // The disconnect context is registered and checked immediately under the lock. If
                // the address is already gone, Done is called before the wait begins.
                lock (networkAddressChangedSyncRoot)
                {
                    disconnectSessionContext = sessionContext;
                    NetworkAddressChangedWhileNotConnecting();
                }

                Trace(TraceEventType.Verbose, "Pre-disconnect - waiting for IP address to be cleared");
                // A timeout after 20 seconds is reported as an operation failure.
                if (!sessionContext.Wait(TimeSpan.FromSeconds(20)))
                {
                    Trace(TraceEventType.Verbose, "Timeout waiting for disconnection");
                    ReportErrorAndThrow(sessionContext,
                        new ErrorCause(ErrorCauseIdentities.OperationFailed, "Timeout waiting for disconnection"));
                }
                Trace(TraceEventType.Verbose, "Post-disconnect - IP address removed");
            }
            finally
            {
                // Cleared in every case, so later passive callbacks do not complete a finished
                // session.
                lock (networkAddressChangedSyncRoot)
                {
                    disconnectSessionContext = null;
                }
            }
        }

        /// <summary>
        /// Cancellation and service execution exceptions pass through unchanged. A null result or
        /// any other exception is reported as "Device connection failed".
        /// </summary>
        private ConnectResult InitiateConnectSequence(SessionContext<NetworkConnectSettings> sessionContext)
        {
            ConnectResult result = null;

            try
            {
                Trace("Connecting using {0}.NdisConnect(\"{1}\", \"{2}\")", GetType(),
                      sessionContext.Settings.SucceedIfAlreadyConnected,
                      sessionContext.Settings.UmtsApn);

                result = NdisConnect(sessionContext);

                if (result == null)
                {
                    Trace("Could not connect to device using {0} - InitiateConnect returned NULL.", GetType());
                    ReportErrorAndThrow(sessionContext,
                                        new ErrorCause(ErrorCauseIdentities.OperationFailed,
                                                       "Device connection failed"));
                }
            }
            catch (OperationCanceledException)
            {
                throw;
            }
            catch (ServiceExecutionException)
            {
                throw;
            }
            catch (Exception error)
            {
                Trace("Could not connect to device using {0} - {1}.", GetType(), error.ToString());
                ReportErrorAndThrow(sessionContext,
                                    new ErrorCause(ErrorCauseIdentities.OperationFailed,
                                                   "Device connection failed"));
            }

            return result;
        }

        /// <summary>
        /// Both callers hold networkAddressChangedSyncRoot. Acts only while no address has been
        /// signalled and the session is still alive. It looks the interface up again, which
        /// refreshes LocalIPAddresses, and completes the session when connectResult is set and the
        /// address is valid. The flag affects only the trace text.
        /// </summary>
        private void NetworkAddressChangedDuringConnect(bool isFromOsCallback = true)
        {
            Trace(isFromOsCallback ? "Callback triggered for \"{0}\"" : "Direct call triggered for \"{0}\"", DeviceName);

            // connectSessionContext is non-null here because both callers run only while Start
            // holds it, and Start clears it together with isConnecting under the same lock.
            if (!isNetworkAddressIsAllocated && !connectSessionContext.IsCancelledOrFailed)
            {
                NetworkInterface = NetworkInterfaceFinder.FindNetworkInterface(DeviceName);

                if (NetworkInterface == null)
                {
                    Trace("Network interface not present");
                    return;
                }

                if (connectResult != null)
                {
                    TraceNetworkConfiguration();

                    if (IsValidIpAddressAllocated())
                    {
                        SignalNetworkAllocationDone();
                    }
                }
            }
        }

        /// <summary>
        /// The flag is set before Done, so any callback queued behind this one returns without
        /// acting.
        /// </summary>
        private void SignalNetworkAllocationDone()
        {
            isNetworkAddressIsAllocated = true;
            Trace("Connection completed");
            connectSessionContext.Done();
        }

        /// <summary>
        /// Needs connectResult to be set, because the expected IP address is read from it.
        /// </summary>
        private void TraceNetworkConfiguration()
        {
            var gateway = IpHelpers.GetDefaultGatewayForInterface(GetInterfaceIndex(NetworkInterface));
            var dnsServers = NetworkInterface.GetIPProperties().DnsAddresses;

            Trace("Network configuration - Device: \"{0}\"  IP: {1}  Expected IP: {2}  Gateway: \"{3}\"  DNS: \"{4}\"  Adapter State: {5}",
                            DeviceName, LocalIPAddresses.SafeToString(),
                            connectResult.ExpectedIpAddress.SafeToString(), gateway.SafeToString(),
                            string.Join(",", dnsServers.Select((server) => server.ToString())),
                            NetworkInterface.OperationalStatus);
        }

        private bool IsValidIpAddressAllocated()
        {
            if (LocalIPAddresses.Addresses.Count == 0)
                return false;
            
            if (IsIpAssigned())
            {
                if (NetworkInterface.OperationalStatus == OperationalStatus.Up)
                {
                    if (connectResult.ExpectedIpAddress != null
                        && connectResult.ExpectedIpAddress.ToString() != LocalIPAddresses.SafeGetIpV4Address().SafeToString())
                    {
                        Trace("IP address is in-valid");
                        return false;
                    }

                    return true;
                }
            }

            return false;
        }

        private bool IsIpAssigned()
        {
            // With IPv6 support any assigned address counts; otherwise an IPv4 address is
            // required.
            return DataServicesConfiguration.SupportsIPv6
                               ? LocalIPAddresses.SafeIsAssigned()
                               : LocalIPAddresses.SafeGetIpV4Address() != null;
        }

        /// <summary>
        /// Runs on the thread that raises the OS event. Cancellation exceptions are expected here
        /// and ignored, and other errors are traced so they do not escape the event handler.
        /// </summary>
        private void OnNetworkAddressChanged(object sender, EventArgs args)
        {
            try
            {
                lock (networkAddressChangedSyncRoot)
                {
                    if (isConnecting)
                    {
                        // The sender check only selects the trace text used by the callee.
                        NetworkAddressChangedDuringConnect(!ReferenceEquals(sender, this));
                    }
                    else
                    {
                        NetworkAddressChangedWhileNotConnecting();
                    }
                }
            }
            catch (OperationCanceledException)
            {
                // handles expected & unavoidable cancellations
            }
            catch (ServiceExecutionException)
            {
                // handles expected & unavoidable cancellations
            }
            catch (Exception error)
            {
                Trace(TraceEventType.Error, Properties.Resources.ErrorHandlingNetworkAddressChangedEvent, error);
            }
        }

        /// <summary>
        /// Refreshes the interface, which reports any change. If the interface is up with an
        /// address, nothing else happens; otherwise a pending disconnect wait is completed.
        /// </summary>
        private void NetworkAddressChangedWhileNotConnecting()
        {
            if (NetworkInterfaceFinder == null)
            {
                return;
            }

            Trace("Passive trigger for {0}", DeviceName);
            
            NetworkInterface = NetworkInterfaceFinder.FindNetworkInterface(DeviceName);

            if (NetworkInterface != null 
                && NetworkInterface.OperationalStatus == OperationalStatus.Up 
                && LocalIPAddresses.SafeIsAssigned())
            {
                return;
            }

            // If we're disconnecting, this could be the point when we were looking for an IP address to
            // drop - if so, it's time to stop looking
            if ((object)disconnectSessionContext != null            // whether IP addresses was being used when monitoring a disconnect
                && !disconnectSessionContext.IsCancelledOrFailed)   // whether the disconnect has already failed/cancelled
            {
                disconnectSessionContext.Done();
            }
        }

        /// <summary>
        /// Frames written outside a connect session, for example during a disconnect or after a
        /// passive change, use session identity 0.
        /// </summary>
        private void WriteNetworkStatusFrame(OperationalStatus operationStatus, LocalIPAddresses localIpAddresses)
        {
            Trace(TraceEventType.Verbose, Properties.Resources.NetworkAdapterStatus,
                            DeviceName,
                            operationStatus,
                            localIpAddresses.SafeToString());

            var networkStatusFrame = new NetworkStatusFrame(
                                            NetworkConnectMode.IP,
                                            operationStatus,
                                            localIpAddresses.Addresses);

            WriteFrame(connectSessionContext == null
                                ? 0
                                : connectSessionContext.SessionIdentity, networkStatusFrame);
        }

        /// <summary>
        /// Get the network interface index, put in a separate function to
        /// deal with inscrutable network address issues
        /// </summary>
        /// <param name="netif">Network interface</param>
        private int GetInterfaceIndex(NetworkInterface netif)
        {
            // Returns 0 when there is no interface or it has no IP properties.
            int index = 0;

            if (netif == null)
            {
                return index;
            }

            // Check for the interface properties being null, this can 
            // happen when a device is yanked.
            var ipProps = netif.GetIPProperties();

            if (ipProps != null)
            {
                index = ipProps.GetIPv4Properties().Index;
            }

            return index;
        }


        /// <summary>
        /// Invokes ReleaseDHCPLease on the first IP-enabled adapter whose WMI Description starts
        /// with the interface description, ignoring case, and stops there. Failures are only
        /// traced, so the disconnect goes on.
        /// </summary>
        private void DhcpRelease(NetworkInterface netif)
        {
            var description = netif.Description;
            try
            {
                using (var mosearch = new ManagementObjectSearcher(NetworkAdapterIpEnabledSearchString))
                {
                    using (var moc = mosearch.Get())
                    {
                        var done = false;
                        foreach (ManagementObject mo in moc)
                        {
                            var d = mo[AdapterDescriptionString] as string;
                            if (!string.IsNullOrEmpty(d) && d.StartsWith(description, StringComparison.OrdinalIgnoreCase))
                            {
                                mo.InvokeMethod(ReleaseDhcpLeaseString, null, null);
                                done = true;
                            }
                            // Each WMI object is disposed as soon as it has been examined.
                            mo.Dispose();
                            if (done)
                                break;
                        }
                    }
                }
            }
            catch (Exception error)
            {
                Trace(Properties.Resources.CouldNotReleaseDhcp, error.ToString());
            }
        }

        /// <summary>
        /// Collects IPv4 addresses that are not link-local. IPv6 addresses, with no link-local
        /// filter, are added only when SupportsIPv6 is set. A null interface or one with no unicast
        /// addresses gives an empty set.
        /// </summary>
        private LocalIPAddresses GetInterfaceIPAddresses(NetworkInterface networkInterface)
        {
            var addresses = new List<IPAddress>();

            var hasUnicastAddresses = false;
            IPInterfaceProperties properties = null;
            if (networkInterface != null)
            {
                properties = networkInterface.GetIPProperties();
                hasUnicastAddresses = properties.UnicastAddresses.Count > 0;
            }

            // Find IPv4 addresses.
            if (hasUnicastAddresses)
            {
                foreach (UnicastIPAddressInformation address in properties.UnicastAddresses)
                {
                    if (address.Address.AddressFamily == AddressFamily.InterNetwork && !address.Address.ToString().StartsWith(AutomaticPrivateIpAddressStart))
                    {
                        addresses.Add(address.Address);
                        Trace(Properties.Resources.AdapterEnabledIpAddress, address.Address);
                    }
                    if (DataServicesConfiguration.SupportsIPv6)
                    {
                        if (address.Address.AddressFamily == AddressFamily.InterNetworkV6)
                        {
                            addresses.Add(address.Address);
                            Trace(Properties.Resources.AdapterEnabledIpAddress, address.Address);
                        }
                    }
                }
            }

            // Traces the count even when it is zero.
            Trace(Properties.Resources.AdapterNoIpAddresses, addresses.Count);

            return new LocalIPAddresses(addresses.ToArray());
        }
        #endregion
    }
}
