/*
 * Manages one network connection session at a time for a derived connector. It keeps a reference
 * count for each route it adds on one interface, resolves names through that interface's DNS
 * servers, and starts and stops IP sniffing around connect and disconnect. Derived classes call
 * SetDnsAndInterfaceIndex to record the interface index and DNS servers, which also adds a host
 * route for each DNS server. Execute then starts sniffing, runs the connect callback and writes
 * the attempt and result frames, while Disconnect deletes those routes, stops sniffing and writes
 * a disconnect frame. Route counts and their masks live in two dictionaries, and every change to
 * them locks routeDestinations.
 */
using System;
using NORRIRA.ServiceModel.Settings;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Threading;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using System.ComponentModel;
using System.Collections;

using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using NORRIRA.Business;
using NORRIRA.Core.Trace;
using NORRIRA.Core.Synchronization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.DataReduction;
using System.Net.Sockets;

namespace NORRIRA.Equipment.Data
{
    [Serializable]
    public abstract partial class NetworkConnectExecuterBase : DataServiceExecuterBase<NetworkConnectSettings, NetworkConnectSessionResult>, INetworkConnectExecuterInternal
    {
        #region Variables

        /// <summary>
        /// Set by the metric overload of AddRoute and cleared when the route for IPAddress.Any is
        /// deleted. While it is set, the plain AddRoute overload skips routes that are not forced,
        /// as if default routes were configured.
        /// </summary>
        private bool externalEnableDefaultRoute = false;
        /// <summary>
        /// Value passed to the constructor; IgnoreIpSnifferError also returns true whenever
        /// configuration asks for sniffer errors to be ignored.
        /// </summary>
        private bool ignoreIpSnifferError = false;

        /// <summary>
        /// Reference count per destination: each add of a known destination increments it, and
        /// DeleteRoute decrements it and removes the OS route only at zero. This dictionary is also
        /// the lock object for all route bookkeeping.
        /// </summary>
        private readonly Dictionary<IPAddress, int> routeDestinations = new Dictionary<IPAddress, int>();

        /// <summary>
        /// Mask recorded for each destination whose route was actually added (IPAddress.Any for the
        /// default route); DeleteRoute hands it back to IpHelpers.DeleteRoute.
        /// </summary>
        private readonly Dictionary<IPAddress, IPAddress> addedRoutes = new Dictionary<IPAddress, IPAddress>();

        /// <summary>
        /// DNS servers of the current interface, filled by SetDnsAndInterfaceIndex and read by
        /// Resolve and by Disconnect when it deletes their routes.
        /// </summary>
        private readonly List<IPAddress> dnsServers = new List<IPAddress>();
        /// <summary>
        /// Set when sniffing failed to start and the error was ignored, so later Execute calls skip
        /// starting it; Disconnect resets it.
        /// </summary>
        private bool ipSnifferAlreadyFailed = false;

        private LocalIPAddresses localIPAddresses;
        private string state;
        private string deviceName;
        private IIPHelpers ipHelpers;

        #endregion // Variables

        #region INetworkConnectExecuter Members

        public abstract bool Connected { get; }

        public abstract string SniffingDeviceId { get; }

        public abstract NetworkConnectMode Mode { get; }

        public virtual void AddRoute(IPAddress destination, bool force = false)
        {
            if (!force)
            {
                if (DataServicesConfiguration.UseDefaultRoutes || externalEnableDefaultRoute)
                {
                    Trace(TraceEventType.Warning, ServiceResources.AddRouteIgnored, destination);
                    return;
                }
            }

            IPAddress mask = IPAddress.Broadcast;
            if (destination == IPAddress.Any)
            {
                mask = IPAddress.Any;
            }

            AddRoute(destination, mask);
        }

        /// <summary>
        /// Only the configuration setting suppresses this overload, and the route carries the given
        /// metric. Afterwards externalEnableDefaultRoute is set whether the add succeeded, failed
        /// or only raised a count, so later non-forced plain AddRoute calls do nothing.
        /// </summary>
        public virtual void AddRoute(IPAddress destination, int metric, bool force = false)
        {
            if (!force)
            {
                if (DataServicesConfiguration.UseDefaultRoutes)
                {
                    Trace(TraceEventType.Warning, ServiceResources.AddRouteIgnored, destination);
                    return;
                }
            }

            IPAddress mask = IPAddress.Broadcast;
            if (destination == IPAddress.Any)
            {
                mask = IPAddress.Any;
            }

            AddRoute(destination, mask, metric);

            externalEnableDefaultRoute = true;
        }

        /// <summary>
        /// Decrements the destination's count and removes the OS route only when the count reaches
        /// zero and a mask was recorded. Null or unknown destinations are ignored. If
        /// IpHelpers.DeleteRoute returns false, both entries stay with count zero, so a later
        /// AddRoute only raises the count back to 1 and adds no route. Example: two AddRoute calls
        /// for one DNS server give a count of 2; the first DeleteRoute leaves 1 and traces that the
        /// route is still in use, and the second deletes the route.
        /// </summary>
        public virtual void DeleteRoute(IPAddress destination)
        {
            IPAddress address = null;
            lock (routeDestinations)
            {
                try
                {
                    if (destination != null && routeDestinations.ContainsKey(destination))
                    {
                        routeDestinations[destination]--;
                        if (routeDestinations[destination] == 0)
                        {
                            if (addedRoutes.ContainsKey(destination))
                            {
                                address = addedRoutes[destination];
                                if (IpHelpers.DeleteRoute(InterfaceIndex, destination, address))
                                {
                                    routeDestinations.Remove(destination);
                                    addedRoutes.Remove(destination);

                                    // Deleting the default route lifts the suppression of plain
                                    // AddRoute calls.
                                    if (destination == IPAddress.Any)
                                    {
                                        externalEnableDefaultRoute = false;
                                    }

                                    Trace(ServiceResources.RouteRemoved, destination);
                                }
                                else
                                {
                                    Trace(TraceEventType.Error, ServiceResources.RouteMustBeRemoved, LocalIPAddresses.SafeToString(), destination, InterfaceIndex);
                                }
                            }
                            else
                            {
                                Trace(TraceEventType.Error, ServiceResources.AddedRouteNotFound, LocalIPAddresses.SafeToString(), destination, InterfaceIndex);
                            }
                        }
                        else
                        {
                            Trace(ServiceResources.RouteRemainsInUse, destination);
                        }
                    }
                }
                catch (Win32Exception ex)
                {
                    Trace(TraceEventType.Error, ServiceResources.RouteMustBeRemoved, LocalIPAddresses.SafeToString(), destination.SafeToString(), InterfaceIndex, ex.Message);
                }
                catch (ArgumentNullException ex)
                {
                    Trace(TraceEventType.Error, ServiceResources.RouteMustBeRemoved, LocalIPAddresses.SafeToString(), destination.SafeToString(), InterfaceIndex, ex.Message);
                }
            }
        }

        /// <summary>
        /// Disconnect entry point of this executer; all the work is in Disconnect.
        /// </summary>
        public virtual NetworkDisconnectSessionResult Start(SessionContext<NetworkDisconnectSettings> sessionContext)
        {
            return Disconnect(sessionContext);
        }

        #endregion // INetworkConnectExecuter Members

        #region INetworkDisconnectExecuter Members

        #endregion // INetworkDisconnectExecuter Members

        #region IServiceStarter Members

        /// <summary>
        /// Keeps the base checks and adds an error when already connected, unless the settings
        /// allow succeeding in that case.
        /// </summary>
        public override ValidationResults CanStart(NetworkConnectSettings settings)
        {
            ValidationResults results = base.CanStart(settings);

            if (Connected && !settings.SucceedIfAlreadyConnected)
            {
                results.AddResult(new ValidationResult(Equipment.Data.Properties.Resources.AlreadyConnected, this, Properties.Resources.NetworkConnectValidationKey, null, null));
            }

            return results;
        }

        /// <summary>
        /// A disconnect can start only while connected; the results are built fresh, without base
        /// checks.
        /// </summary>
        public virtual ValidationResults CanStart(NetworkDisconnectSettings settings)
        {
            ValidationResults results = new ValidationResults();

            if (!Connected)
            {
                results.AddResult(new ValidationResult(Equipment.Data.Properties.Resources.NotConnectedValiation, this, Properties.Resources.NetworkConnectValidationKey, null, null));
            }

            return results;
        }

        #endregion // IServiceStarter Members

        #region Properties

        /// <summary>
        /// Replaced by a new empty instance in the constructor and at the start of every
        /// Disconnect.
        /// </summary>
        public virtual LocalIPAddresses LocalIPAddresses
        {
            get
            {
                return localIPAddresses;
            }
            protected set
            {
                localIPAddresses = value;
            }
        }

        /// <summary>
        /// Returns the live list, so any change a caller makes affects routing, resolving and
        /// disconnect.
        /// </summary>
        public virtual IList<IPAddress> DnsServers
        {
            get
            {
                return this.dnsServers;
            }
        }

        #endregion // Properties

        #region Methods

        /// <summary>
        /// When the network address already holds an IP address, it is returned unchanged.
        /// Otherwise the method picks a preferred DNS server the local addresses can bind to, finds
        /// the local address to bind from, keeps only DNS servers of that address family, and
        /// queries through a free UDP port. The port is registered with the mediator for this
        /// session only while the query runs. Returns null when no local address fits the chosen
        /// server.
        /// </summary>
        public virtual ResolvedIPAddresses Resolve(NetworkAddress networkAddress, int sessionIdentity)
        {
            IPAddress address = networkAddress.IPAddress;
            if (null != address)
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Warning, ServiceResources.ResolveSameAddress, address);
                return new ResolvedIPAddresses(address);
            }
            using (DartDnsResolver resolver = new DartDnsResolver(Mediator))
            {
                Trace(Equipment.Data.Properties.Resources.ResolveUsingDnsServers, InterfaceIndex, string.Join(Equipment.Data.Properties.Resources.CommaSeparator, dnsServers.Select(server => server.SafeToString()).ToList()));
                
                ResolvedIPAddresses preferredDnsServers = new ResolvedIPAddresses(dnsServers);
                Trace(Properties.Resources.DnsServersOnInterface, InterfaceIndex, preferredDnsServers.SafeToString());
                IPAddress preferredDnsServer = preferredDnsServers.GetPreferredAddress(LocalIPAddresses.HasBindingAddress);
                Trace(Equipment.Data.Properties.Resources.DnsServerOnInterfaceWillBeUsed, InterfaceIndex, preferredDnsServer.SafeToString());

                IPAddress localAddress;
                try
                {
                    // An InvalidOperationException here means no local address fits; it is traced
                    // and the caller gets null.
                    localAddress = LocalIPAddresses.GetBindingAddress(preferredDnsServer);
                }
                catch (InvalidOperationException ex)
                {
                    Trace(ex.ToString());
                    return null;
                }
                Trace(Properties.Resources.LocalIPAddressOnInterface, InterfaceIndex, localAddress.SafeToString());

                // An IPv4 local address cannot reach IPv6 servers and the other way round, so
                // servers of the other family are dropped.
                resolver.DnsServers = dnsServers.Where(a => (a.AddressFamily == localAddress.AddressFamily)).ToList();
                resolver.LocalIPAddress = localAddress;

                // Takes one free UDP port on the chosen local address; it is registered with the
                // mediator before the query and unregistered right after it.
                int port = IPPortSelector.GetFreeUdpPorts(1, localAddress)[0];
                PortEntry portEntry = new PortEntry(port, System.Net.TransportType.Udp, ServiceType.Mux, sessionIdentity);
                List<PortEntry> portEntries = new List<PortEntry>() { portEntry };
                Mediator.TriggerRegisterPorts(portEntries);

                ResolvedIPAddresses result = new ResolvedIPAddresses(resolver.Resolve(networkAddress, portEntries[0].Port));

                Mediator.TriggerUnregisterPorts(portEntries);

                IList<string> dnsServerStrings = dnsServers.Select(server => server.SafeToString()).ToList();
                Trace(Equipment.Data.Properties.Resources.ResolvedWithDnsServers, networkAddress.ToString(), String.Join(Equipment.Data.Properties.Resources.CommaSeparator, dnsServerStrings), result.ToString());

                return result;
            }
        }


        #endregion // Methods

        #region Construction

        /// <summary>
        /// Empty: this executer registers no services of its own.
        /// </summary>
        public override void RegisterService(NORRIRA.Domain.ServiceModel.IServiceFactory factory, List<ServiceIdentity> services)
        {
        }

        #endregion // Construction

        #region Internals

        #region InternalMethods

        /// <summary>
        /// Skipped when IPv6 is supported on Windows 7, the same check as in AddDefaultRoute, so
        /// neither method touches the default route there.
        /// </summary>
        public virtual void DeleteDefaultRoute()
        {
            if (DataServicesConfiguration.SupportsIPv6 && IsWin7())
            {
                return;
            }

            DeleteRoute(IPAddress.Any);
        }

        #endregion // InternalMethods

        #region Properties

        /// <summary>
        /// Interface that every route is added to and deleted from; SetDnsAndInterfaceIndex sets it
        /// from the IPv4 properties.
        /// </summary>
        public int InterfaceIndex { get; set; }

        /// <summary>
        /// One session at a time, since routes, DNS servers and local addresses are held per
        /// instance.
        /// </summary>
        public override int MaxConcurrentSessions
        {
            get { return 1; }
        }

        /// <summary>
        /// Stops sniffing with a token linked to the session, and the session's abort handler
        /// cancels that token, so aborting also cancels a pending stop. Any exception is reported,
        /// and it is rethrown through ReportErrorAndThrow unless sniffer errors are ignored. The
        /// stop step inside Disconnect follows the same logic.
        /// </summary>
        public void StopIPSniffing<TSetting>(SessionContext<TSetting> sessionContext)
            where TSetting : ServiceSettings
        {
            if (DataServicesConfiguration.IpSniffEnabled)
            {
                try
                {
                    CancellationTokenSource tokenSource = sessionContext.CreateLinkedTokenSource();
                    sessionContext.RegisterAbortHandler(() =>
                    {
                        Trace(Properties.Resources.AbortIPSniffStop);
                        tokenSource.Cancel();
                    });

                    Mediator.StopIpSniffing(tokenSource.Token);
                }
                catch
                {
                    if (IgnoreIpSnifferError)
                    {
                        this.OnReportError(
                            sessionContext,
                            new ErrorCause(NetworkConnectErrorCause.Create(NetworkConnectErrorType.Unknown), NORRIRA.Equipment.Data.Properties.Resources.IPSnifferFailedToStop));
                    }
                    else
                    {
                        this.ReportErrorAndThrow(
                            sessionContext,
                            new ErrorCause(NetworkConnectErrorCause.Create(NetworkConnectErrorType.Unknown), NORRIRA.Equipment.Data.Properties.Resources.IPSnifferFailedToStop));
                    }
                }
            }
        }

        #endregion // Properties

        #region Construction

        /// <summary>
        /// Sniffer errors are not ignored by default, unless configuration overrides that.
        /// </summary>
        protected NetworkConnectExecuterBase(Identity instanceIdentity, DataServiceMediator mediator, IIPHelpers ipHelpers, string deviceName)
            : this(
                instanceIdentity,
                mediator,
                ipHelpers,
                deviceName,
                false)
        {
        }

        protected NetworkConnectExecuterBase(Identity instanceIdentity, DataServiceMediator mediator, IIPHelpers ipHelpers,
            string deviceName, bool ignoreIpSnifferError)
            : base(instanceIdentity, mediator, ServiceIdentity.NetworkConnect)
        {
            // Every route operation goes through IpHelpers, so it is checked here; deviceName is
            // not checked.
            if (ipHelpers == null) throw new ArgumentNullException("ipHelpers");

            IpHelpers = ipHelpers;
            DeviceName = deviceName;
            IgnoreIpSnifferError = ignoreIpSnifferError;
            this.LocalIPAddresses = new LocalIPAddresses();
        }

        #endregion // Construction

        #region Helpers

        /// <summary>
        /// Steps in order: write an attempt frame, start sniffing unless it is disabled or already
        /// failed, check for cancellation, run the connect callback, add the default route if
        /// needed, then write a connect frame only when local addresses are assigned. It always
        /// returns true; failures surface as exceptions from the callback or from
        /// ReportErrorAndThrow.
        /// </summary>
        protected bool Execute(SessionContext<NetworkConnectSettings> sessionContext, Func<NetworkConnectStatus> executionCallback)
        {
            WriteFrame(sessionContext.SessionIdentity, new NetworkConnectAttemptFrame(Mode));

            if (DataServicesConfiguration.IpSniffEnabled && !ipSnifferAlreadyFailed)
            {
                // Checked first so that a session that is already cancelled never starts the
                // sniffer.
                sessionContext.ThrowIfCancelledOrFailed();

                
                try
                {
                    CancellationTokenSource tokenSource = sessionContext.CreateLinkedTokenSource();
                    sessionContext.RegisterAbortHandler(() =>
                    {
                        Trace(Properties.Resources.AbortIPSniffStart);
                        tokenSource.Cancel();
                    });

                    // Optimized mode filters by UDP transport and otherwise by destination port;
                    // the capture uses the 128 packet size option.
                    IPSniffingFilter filter = DataServicesConfiguration.IpSnifferOptimizedMode ? IPSniffingFilter.UdpTransport : IPSniffingFilter.DestinationPort;
                    Trace(Properties.Resources.IpSniffFilterUsed, filter);

                    Mediator.StartIpSniffing(
                        filter,
                        IPSniffingPacketSize.PacketSize128,
                        tokenSource.Token);
                }
                catch
                {
                    if (IgnoreIpSnifferError)
                    {
                        this.OnReportError(
                            sessionContext,
                            new ErrorCause(NetworkConnectErrorCause.Create(NetworkConnectErrorType.Unknown), NORRIRA.Equipment.Data.Properties.Resources.IPSnifferFailedToStart));
                        // Remembered so that later Execute calls on this instance skip the start
                        // until Disconnect resets the flag.
                        ipSnifferAlreadyFailed = true;
                    }
                    else
                    {
                        this.ReportErrorAndThrow(
                            sessionContext,
                            new ErrorCause(NetworkConnectErrorCause.Create(NetworkConnectErrorType.Unknown), NORRIRA.Equipment.Data.Properties.Resources.IPSnifferFailedToStart));
                    }
                }
            }

            // Checked again after the sniffer step so the callback never runs for a cancelled or
            // failed session.
            sessionContext.ThrowIfCancelledOrFailed();

            NetworkConnectStatus status = executionCallback();

            if (DataServicesConfiguration.UseDefaultRoutes)
            {
                // Only the AlreadyConnected status adds the default route here; any other status
                // adds none in this method.
                if (status == NetworkConnectStatus.AlreadyConnected)
                {
                    AddDefaultRoute();
                }
            }

            // Without assigned addresses no connect frame is written, only the attempt frame.
            if (LocalIPAddresses.SafeIsAssigned())
            {
                WriteFrame(sessionContext.SessionIdentity, new NetworkConnectFrame(Mode, LocalIPAddresses.Addresses, status));
            }

            return true;

        }

        /// <summary>
        /// Runs for connect and disconnect contexts alike. It clears local addresses, deletes
        /// routes (the default route when configured, otherwise one reference per DNS server),
        /// stops sniffing, and calls OnDisconnecting only for a disconnect context. The result says
        /// already disconnected only when OnDisconnecting reported it; for a connect context it is
        /// always false.
        /// </summary>
        protected virtual NetworkDisconnectSessionResult Disconnect<TSetting>(SessionContext<TSetting> sessionContext)
            where TSetting : ServiceSettings
        {
            Trace(Equipment.Data.Properties.Resources.DisconnectSessionResult);

            LocalIPAddresses = new LocalIPAddresses();

            if (DataServicesConfiguration.UseDefaultRoutes)
            {
                DeleteDefaultRoute();
            }
            else
            {
                // Each DeleteRoute drops one reference, matching the AddRoute made for each DNS
                // server in SetDnsAndInterfaceIndex.
                foreach (IPAddress dnsServer in dnsServers)
                {
                    DeleteRoute(dnsServer);
                }
            }

            if (DataServicesConfiguration.IpSniffEnabled)
            {
                try
                {
                    CancellationTokenSource tokenSource = sessionContext.CreateLinkedTokenSource();
                    sessionContext.RegisterAbortHandler(() =>
                    {
                        Trace(Properties.Resources.AbortIPSniffStop);
                        tokenSource.Cancel();
                    });

                    Mediator.StopIpSniffing(tokenSource.Token);
                }
                catch
                {
                    if (IgnoreIpSnifferError)
                    {
                        this.OnReportError(
                            sessionContext,
                            new ErrorCause(NetworkConnectErrorCause.Create(NetworkConnectErrorType.Unknown), NORRIRA.Equipment.Data.Properties.Resources.IPSnifferFailedToStop));
                    }
                    else
                    {
                        this.ReportErrorAndThrow(
                            sessionContext,
                            new ErrorCause(NetworkConnectErrorCause.Create(NetworkConnectErrorType.Unknown), NORRIRA.Equipment.Data.Properties.Resources.IPSnifferFailedToStop));
                    }
                }
            }

            DisconnectResult result = null;
            // For a connect context the cast gives null, so OnDisconnecting is skipped.
            SessionContext<NetworkDisconnectSettings> disconnectSessionContext = sessionContext as SessionContext<NetworkDisconnectSettings>;
            if (null != disconnectSessionContext)
            {
                Trace(Equipment.Data.Properties.Resources.DisconnectBaseTechnology);
                result = OnDisconnecting(disconnectSessionContext);
            }

            // Reset so the next Execute tries to start sniffing again.
            ipSnifferAlreadyFailed = false;

            WriteFrame(
                sessionContext.SessionIdentity,
                new NetworkDisconnectFrame());

            NetworkDisconnectSessionResult returnResult = new NetworkDisconnectSessionResult(
                                result != null && result.IsAlreadyDisconnected);

            // An empty string is traced when OnDisconnecting did not run.
            Trace(Properties.Resources.ReturnDisconnectSessionResult, (null != result) ? result.IsAlreadyDisconnected.ToString() : string.Empty);

            return returnResult;
        }

        /// <summary>
        /// Hook for technology-specific teardown, called from Disconnect only with a disconnect
        /// context.
        /// </summary>
        protected virtual DisconnectResult OnDisconnecting(SessionContext<NetworkDisconnectSettings> sessionContext)
        {
            return new DisconnectResult();
        }

        /// <summary>
        /// Picks the error frame type from the context: a disconnect error frame for disconnect
        /// sessions, a connect error frame for every other session.
        /// </summary>
        protected override void OnReportError<TSetting>(SessionContext<TSetting> sessionContext, ErrorCause error)
        {
            if (sessionContext is SessionContext<NetworkDisconnectSettings>)
            {
                ReportError<TSetting, NetworkDisconnectErrorFrame>(sessionContext, error);
            }
            else
            {
                ReportError<TSetting, NetworkConnectErrorFrame>(sessionContext, error);
            }
        }

        protected string State
        {
            get
            {
                return this.state;
            }
            private set
            {
                state = value;
            }
        }

        /// <summary>
        /// Stores the state and also reports it to the session as progress.
        /// </summary>
        protected void SetState<TSetting>(SessionContext<TSetting> sessionContext, string state)
            where TSetting : ServiceSettings
        {
            State = state;
            sessionContext.ReportProgress(new ProgressReport(state));
        }

        /// <summary>
        /// Takes the interface index from the IPv4 properties, replaces the DNS list and adds one
        /// non-forced host route per DNS server, so those routes are skipped while default routes
        /// are in use. Clearing the list does not delete routes added for earlier servers. A null
        /// interface is only traced and leaves all state unchanged.
        /// </summary>
        protected void SetDnsAndInterfaceIndex(NetworkInterface networkInterface)
        {
            if (networkInterface != null)
            {
                IPInterfaceProperties ipProperties = networkInterface.GetIPProperties();
                InterfaceIndex = ipProperties.GetIPv4Properties().Index;

                this.dnsServers.Clear();

                foreach (IPAddress dnsAddress in ipProperties.DnsAddresses)
                {
                    dnsServers.Add(dnsAddress);

                    AddRoute(dnsAddress, false);
                }
            }
            else
            {
                Trace(TraceEventType.Error, ServiceResources.SetDnsNullInterface);
            }
        }

        /// <summary>
        /// Sets the name and traces a warning before calling the hook, so overrides already see the
        /// new value.
        /// </summary>
        protected void UpdateDeviceName(string deviceName)
        {
            DeviceName = deviceName;

            Trace(TraceEventType.Warning, Properties.Resources.DeviceNameUpdated, deviceName);

            OnUpdateDeviceName();
        }

        protected virtual void OnUpdateDeviceName()
        {
        }

        protected string DeviceName
        {
            get
            {
                return deviceName;
            }
            private set
            {
                deviceName = value;
            }
        }

        /// <summary>
        /// Drops the helper reference when disposing; route methods need it, so none of them should
        /// run after disposal.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                IpHelpers = null;
            }

            base.OnDispose(disposing);
        }

        /// <summary>
        /// Skipped when IPv6 is supported on Windows 7. A repeated call increments the count for
        /// IPAddress.Any. Otherwise the count starts at 1 only when the interface has no default
        /// route yet, and the route is then added or updated; on success IPAddress.Any is recorded
        /// as its mask. If a default route already existed, no count is kept, so
        /// DeleteRoute(IPAddress.Any) finds nothing and leaves that route in place.
        /// </summary>
        protected virtual void AddDefaultRoute()
        {
            if (DataServicesConfiguration.SupportsIPv6 && IsWin7())
            {
                return;
            }

            IPAddress destination = IPAddress.Any;
            Trace(Equipment.Data.Properties.Resources.AddDefaultRoute);
            lock (routeDestinations)
            {
                if (routeDestinations.ContainsKey(destination))
                {
                    routeDestinations[destination]++;
                    Trace(ServiceResources.RouteOnInterfaceAlreadyExistsWithCount, LocalIPAddresses.SafeToString(), destination.SafeToString(), routeDestinations[destination]);
                }
                else
                {
                    if (!IpHelpers.HasRoute(InterfaceIndex, IPAddress.Any))
                    {
                        routeDestinations.Add(destination, 1);
                    }

                    if (IpHelpers.AddOrUpdateDefaultRoute(InterfaceIndex))
                    {
                        if (addedRoutes.ContainsKey(destination))
                        {
                            addedRoutes[destination] = IPAddress.Any;
                        }
                        else
                        {
                            addedRoutes.Add(destination, IPAddress.Any);
                        }
                    }
                }
            }
        }

        protected IIPHelpers IpHelpers
        {
            get
            {
                return ipHelpers;
            }
            private set
            {
                ipHelpers = value;
            }
        }

        /// <summary>
        /// Windows 7 reports OS version 6.1.
        /// </summary>
        protected static bool IsWin7()
        {
            return Environment.OSVersion.Version.Major == 6 && Environment.OSVersion.Version.Minor == 1;
        }

        /// <summary>
        /// Frames are dropped when no WriteCallback is set; otherwise each one is stamped with the
        /// session identity before it is written.
        /// </summary>
        protected void WriteFrame(int sessionIdentity, DataObjectFrame frame)
        {
            if (WriteCallback != null)
            {
                ((Frame)frame).SessionIdentity = sessionIdentity;
                WriteCallback(frame);
            }
        }
        #endregion // Helpers

        #region Routes Methods

        /// <summary>
        /// Adds a route under the routeDestinations lock. A known destination only gets its count
        /// incremented. A new one goes through IpHelpers and is recorded with count 1 and its mask
        /// only when the helper succeeds. Win32 and argument exceptions are traced and swallowed
        /// and leave no entry, so a later call for the same destination tries again.
        /// </summary>
        private void AddRoute(IPAddress destination, IPAddress mask)
        {
            lock (routeDestinations)
            {
                if (routeDestinations.ContainsKey(destination))
                {
                    routeDestinations[destination]++;
                    Trace(ServiceResources.RouteOnInterfaceAlreadyExistsWithCount, LocalIPAddresses.SafeToString(), destination.SafeToString(), routeDestinations[destination]);
                }
                else
                {
                    try
                    {
                        using (ScopeTracer tracer = new ScopeTracer(TraceCategory.Equipment))
                        {
                            if (IpHelpers.AddRoute(InterfaceIndex, destination, mask))
                            {
                                routeDestinations.Add(destination, 1);
                                addedRoutes.Add(destination, mask);

                                Trace(ServiceResources.RouteAdded, LocalIPAddresses.SafeToString(), destination.SafeToString());
                            }
                            else
                            {
                                Trace(TraceEventType.Error, ServiceResources.RouteMustBeAdded, LocalIPAddresses.SafeToString(), destination.SafeToString(), InterfaceIndex);
                            }
                        }
                    }
                    catch (Win32Exception ex)
                    {
                        Trace(TraceEventType.Error, ServiceResources.AddRouteFailed, LocalIPAddresses.SafeToString(), destination.SafeToString(), InterfaceIndex, ex.Message);
                    }
                    catch (ArgumentNullException ex)
                    {
                        Trace(TraceEventType.Error, ServiceResources.AddRouteFailed, LocalIPAddresses.SafeToString(), destination.SafeToString(), InterfaceIndex, ex.Message);
                    }
                    catch (ArgumentException ex)
                    {
                        Trace(TraceEventType.Error, ServiceResources.AddRouteFailed, LocalIPAddresses.SafeToString(), destination.SafeToString(), InterfaceIndex, ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as the overload above, with the metric passed on to the helper.
        /// </summary>
        private void AddRoute(IPAddress destination, IPAddress mask, int metric)
        {
            lock (routeDestinations)
            {
                if (routeDestinations.ContainsKey(destination))
                {
                    routeDestinations[destination]++;
                    Trace(ServiceResources.RouteOnInterfaceAlreadyExistsWithCount, LocalIPAddresses.SafeToString(), destination.SafeToString(), routeDestinations[destination]);
                }
                else
                {
                    try
                    {
                        using (ScopeTracer tracer = new ScopeTracer(TraceCategory.Equipment))
                        {
                            if (IpHelpers.AddRoute(InterfaceIndex, destination, mask, metric))
                            {
                                routeDestinations.Add(destination, 1);
                                addedRoutes.Add(destination, mask);

                                Trace(ServiceResources.RouteAdded, LocalIPAddresses.SafeToString(), destination.SafeToString());
                            }
                            else
                            {
                                Trace(TraceEventType.Error, ServiceResources.RouteMustBeAdded, LocalIPAddresses.SafeToString(), destination.SafeToString(), InterfaceIndex);
                            }
                        }
                    }
                    catch (Win32Exception ex)
                    {
                        Trace(TraceEventType.Error, ServiceResources.AddRouteFailed, LocalIPAddresses.SafeToString(), destination.SafeToString(), InterfaceIndex, ex.Message);
                    }
                    catch (ArgumentNullException ex)
                    {
                        Trace(TraceEventType.Error, ServiceResources.AddRouteFailed, LocalIPAddresses.SafeToString(), destination.SafeToString(), InterfaceIndex, ex.Message);
                    }
                    catch (ArgumentException ex)
                    {
                        Trace(TraceEventType.Error, ServiceResources.AddRouteFailed, LocalIPAddresses.SafeToString(), destination.SafeToString(), InterfaceIndex, ex.Message);
                    }
                }
            }
        }

        #endregion // Routes Methods

        #region Private

        /// <summary>
        /// Configuration can force errors to be ignored; otherwise the constructor flag decides.
        /// </summary>
        private bool IgnoreIpSnifferError
        {
            get
            {
                if (DataServicesConfiguration.IgnoreIpSniffError) return true;

                return ignoreIpSnifferError;
            }
            set
            {
                ignoreIpSnifferError = value;
            }
        }

        #endregion // Private

        #endregion // Internals
    }
}
