/*
 * Connects data-channel components with the network layer. Trigger and Fire methods pass
 * notifications on by raising internal events. Route, DNS and address operations are forwarded to
 * the injected network-connect executer. IP sniffing is started and stopped through injected
 * services, with each wait capped by a timeout and the outcome stored in IpSnifferStarted. The
 * executer, both sniffing services and the data channel come in through internal setters, so they
 * must be assigned before the members that use them are called. Disposal clears the executer.
 */
namespace NORRIRA.Equipment.Data
{
    using System;
    using System.Collections.Generic;
    using System.Net;
    using System.Threading;

    using NORRIRA.Business;
    using NORRIRA.Configuration;
    using NORRIRA.Core;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.Data.IPSniffing;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Services;
    using NORRIRA.Services.Settings;

    [Serializable]
    public class DataServiceMediator : IDisposableImpl
    {
        /// <summary>
        /// Timeout in milliseconds for each wait on a start or stop sniffing service call. Both
        /// StartIpSniffing and StopIpSniffing use it, despite the name.
        /// </summary>
        private const int StopIpSniffingWaitTimeOut = 5000;

        /// <summary>
        /// The class is serializable, but this field is excluded from serialization. After
        /// deserialization it is null until the NetworkConnectExecuter setter assigns it again.
        /// </summary>
        [NonSerialized]
        private INetworkConnectExecuterInternal networkConnectExecuter;

        #region Helper event handlers

        /// <summary>
        /// Each event starts with an empty handler, so raising it never finds a null delegate, even
        /// with no subscribers.
        /// </summary>
        internal event Action<LocalIPAddresses> IpAddressChanged = ipAddresses => { };

        internal event Action Disconnected = () => { };

        internal event Action<ICollection<PortEntry>> RegisterPorts = portEntries => { };

        internal event Action<ICollection<PortEntry>> UnregisterPorts = portEntries => { };

        internal event Action<int, UtcTime, bool> ServiceFinished = (serviceSessionIdentity, sessionEndTime, useTime) => { };

        internal event Action<IpSnifferFilter, int, ServiceType[]> AddIPSnifferFilter = (filter, sessionIdentity, serviceTypes) => { };

        internal event Action<ServiceIdentity, int, Action<IEnumerable<Frame>>> SwitchMode = (serviceIdentity, sessionIdentity, callback) => { };

        internal event Action<int> RestoreMode = sessionIdentity => { };

        /// <summary>
        /// Only raises the event. The subscribers decide what registering the ports means.
        /// </summary>
        public void TriggerRegisterPorts(ICollection<PortEntry> portEntries)
        {
            this.RegisterPorts(portEntries);
        }

        /// <summary>
        /// Subscribers are notified first and the ports are freed in IPPortSelector afterwards, so
        /// handlers still see them as allocated while they run.
        /// </summary>
        public void TriggerUnregisterPorts(ICollection<PortEntry> portEntries)
        {
            this.UnregisterPorts(portEntries);
            IPPortSelector.FreePorts(portEntries);
        }

        public void TriggerServiceFinished(int serviceSessionIdentity, UtcTime sessionEndTime, bool useTime)
        {
            this.ServiceFinished(serviceSessionIdentity, sessionEndTime, useTime);
        }

        /// <summary>
        /// Returns true only when the start service reports Succeeded. Returns false when no start
        /// service has been assigned. Either way the result is also stored in IpSnifferStarted.
        /// </summary>
        public bool StartIpSniffing(IPSniffingFilter filter, IPSniffingPacketSize packetSize, CancellationToken cancellationToken)
        {
            bool started = false;

            if (this.StartIPSniffingService != null)
            {
                // Works on a temporary copy of the service settings, so the filter and packet size
                // set here apply only to this start request.
                var parameters = (StartIPSniffingSettings)((PersistentSettingsSet)this.StartIPSniffingService.Settings).CreateTemporarySet();

                parameters.FilterMode = filter;
                parameters.PacketSize = packetSize;

                // The do/while(false) runs the body exactly once, and break is only a way out
                // after success.
                do
                {
                    parameters.ExecuterLabel = SystemLabels.DataChannel;

                    var service = this.StartIPSniffingService.StartAsync(parameters, null, false);

                    try
                    {
                        Trace(TraceEventType.Information, "The service IP Sniffing is starting");
                        // Waits at most StopIpSniffingWaitTimeOut, which is 5000 ms. A
                        // cancellation during the wait is logged and not rethrown, so control
                        // still reaches the status check below.
                        service.Wait(DataServiceMediator.StopIpSniffingWaitTimeOut);
                    }
                    catch (OperationCanceledException exception)
                    {
                        Trace(TraceEventType.Information, "IP Sniffing wasn't started: {0}", exception.Message);
                    }
                    finally
                    {
                        Trace(TraceEventType.Information, "IP Sniffing completed execution");
                    }

                    if (service.Result.Status == ServiceStatus.Succeeded)
                    {
                        started = true;
                        break;
                    }
                }
                while (false);
            }

            return IpSnifferStarted = started;
        }

        /// <summary>
        /// Return values by case: false with IpSnifferStarted set to true when no stop service is
        /// assigned; true with IpSnifferStarted false when CanStart rejects the parameters;
        /// otherwise the Succeeded check decides both values.
        /// </summary>
        public bool StopIpSniffing(CancellationToken cancellationToken)
        {
            bool stopped = false;

            if (this.StopIPSniffingService == null)
            {
                // stopped is still false here, so the sniffer keeps counting as started.
                this.IpSnifferStarted = !stopped;
                return stopped;
            }

            var parameters = (StopIPSniffingSettings)((PersistentSettingsSet)this.StopIPSniffingService.Settings).CreateTemporarySet();
            parameters.ExecuterLabel = SystemLabels.DataChannel;

            // If the stop service refuses these parameters, the sniffer is taken to be already
            // stopped.
            if (this.StopIPSniffingService.CanStart(parameters).IsValid)
            {
                var service = this.StopIPSniffingService.StartAsync(parameters, null, false);
                try
                {
                    Trace(TraceEventType.Information, "The service IP Sniffing is stopping");
                    service.Wait(DataServiceMediator.StopIpSniffingWaitTimeOut);
                }
                catch (OperationCanceledException exception)
                {
                    Trace(TraceEventType.Information, "IP Sniffing wasn't stopped: {0}", exception.Message);
                }
                finally
                {
                    Trace(TraceEventType.Information, "IP Sniffing completed execution");
                }

                if (service.Result.Status == ServiceStatus.Succeeded)
                {
                    stopped = true;
                }
            }
            else
            {
                this.IpSnifferStarted = false;
                return true;
            }

            this.IpSnifferStarted = !stopped;
            return stopped;
        }

        #endregion

        #region Properties

        /// <summary>
        /// These setters are internal and nothing in this class assigns them.
        /// </summary>
        public IPSniffingFilter LastStartedIPSnifferFilterMode { get; internal set; }

        public IPSniffingPacketSize LastStartedIPSnifferPacketSize { get; internal set; }

        #endregion

        #region Add/Delete Route/uninit channel

        /// <summary>
        /// Adds a route for IPAddress.Any only when the configuration does not use default routes.
        /// On Windows NT 6 or later the configured maximum metric is used; on other platforms the
        /// default metric is used.
        /// </summary>
        public void AddDefaultRouteWithMetric()
        {
            if (!DataServicesConfiguration.UseDefaultRoutes)
            {
                int metric;
                if (Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Version.Major >= 6)
                {
                    metric = (int)DataServicesConfiguration.RoutesDefaultMaxMetric;
                }
                else
                {
                    metric = (int)DataServicesConfiguration.RoutesDefaultMetric;
                }

                this.NetworkConnectExecuter.AddRoute(IPAddress.Any, metric, false);
            }
        }

        /// <summary>
        /// Adds the same any-address route as the method above, but without a metric argument.
        /// </summary>
        public void AddDefaultRoute()
        {
            if (DataServicesConfiguration.UseDefaultRoutes)
            {
                return;
            }

            this.NetworkConnectExecuter.AddRoute(IPAddress.Any, false);
        }

        /// <summary>
        /// Uses the same UseDefaultRoutes condition as the two adding methods, so it only removes a
        /// route they could have added.
        /// </summary>
        public void DeleteDefaultRoute()
        {
            if (!DataServicesConfiguration.UseDefaultRoutes)
            {
                this.NetworkConnectExecuter.DeleteRoute(IPAddress.Any);
            }
        }

        #endregion

        #region Switch mode

        public void TriggerSwitchMode(ServiceIdentity serviceIdentity, int sessionIdentity, Action<IEnumerable<Frame>> callback)
        {
            this.SwitchMode(serviceIdentity, sessionIdentity, callback);
        }

        public void TriggerRestoreMode(int sessionIdentity)
        {
            this.RestoreMode(sessionIdentity);
        }

        #endregion

        #region Connection state

        public bool Connected
        {
            get
            {
                return this.NetworkConnectExecuter.Connected;
            }
        }

        /// <summary>
        /// Falls back to a fixed "Data channel" label when no channel is assigned, so Trace can
        /// still label entries before DataChannel is set.
        /// </summary>
        public Label DataChannelLabel
        {
            get
            {
                return this.DataChannel == null ? new Label("Data channel") : this.DataChannel.Label;
            }
        }

        #endregion

        #region Local members

        internal INetworkConnectExecuterInternal NetworkConnectExecuter
        {
            get
            {
                return this.networkConnectExecuter;
            }

            set
            {
                this.networkConnectExecuter = value;
            }
        }

        internal StartIPSniffing StartIPSniffingService { private get; set; }

        internal StopIPSniffing StopIPSniffingService { private get; set; }

        /// <summary>
        /// Returns an empty address list instead of failing when the executer is null, for example
        /// after OnDispose.
        /// </summary>
        internal LocalIPAddresses LocalIPAddresses
        {
            get
            {
                if (this.NetworkConnectExecuter != null)
                {
                    return this.NetworkConnectExecuter.LocalIPAddresses;
                }

                return new LocalIPAddresses(new IPAddress[] { });
            }
        }

        internal string CurrentDeviceId
        {
            get
            {
                return this.NetworkConnectExecuter.SniffingDeviceId;
            }
        }

        /// <summary>
        /// Returns null when the executer resolves nothing. Otherwise the executer picks one
        /// address, taking into account whether a binding address is present locally.
        /// </summary>
        internal IPAddress ResolvePerferredIPAddress(NetworkAddress networkAddress, int sessionIdentity)
        {
            var resolvedIpAddresses = this.NetworkConnectExecuter.Resolve(networkAddress, sessionIdentity);

            if (resolvedIpAddresses != null)
            {
                return resolvedIpAddresses.GetPreferredAddress(this.LocalIPAddresses.HasBindingAddress);
            }

            return null;
        }

        /// <summary>
        /// Adds one route for each DNS server the executer reports. DeleteDnsServerRoutes undoes
        /// this with the same list.
        /// </summary>
        internal void AddDnsServerRoutes()
        {
            Tracer.Write(TraceCategory.DataChannel, TraceEventType.Information, "Adding DNS server routes...");

            foreach (var dnsServer in this.NetworkConnectExecuter.DnsServers)
            {
                this.NetworkConnectExecuter.AddRoute(dnsServer, true);
            }
        }

        internal void DeleteDnsServerRoutes()
        {
            Tracer.Write(TraceCategory.DataChannel, TraceEventType.Information, "Deleting DNS server routes...");

            foreach (var dnsServer in this.NetworkConnectExecuter.DnsServers)
            {
                this.NetworkConnectExecuter.DeleteRoute(dnsServer);
            }
        }

        internal void AddRoute(IPAddress destination)
        {
            try
            {
                this.NetworkConnectExecuter.AddRoute(destination, false);
            }
            catch (Exception exception)
            {
                // Logs whether the executer was assigned before rethrowing. This separates a
                // missing executer from a failure inside AddRoute.
                Tracer.Write(TraceCategory.DataChannel, TraceEventType.Error, "Mediator: {0}", this.NetworkConnectExecuter == null ? "null" : "not null");
                Tracer.Write(TraceCategory.DataChannel, TraceEventType.Error, "Mediator.AddRoute: {0}", exception.ToString());
                // A bare throw rethrows the exception and keeps its original stack trace for the
                // caller.
                throw;
            }
        }

        internal void DeleteRoute(IPAddress destination)
        {
            try
            {
                this.NetworkConnectExecuter.DeleteRoute(destination);
            }
            catch (Exception exception)
            {
                Tracer.Write(TraceCategory.DataChannel, TraceEventType.Error, "Mediator: {0}", this.NetworkConnectExecuter == null ? "null" : "not null");
                Tracer.Write(TraceCategory.DataChannel, TraceEventType.Error, "Mediator.RemoveRoute: {0}", exception.ToString());
                throw;
            }
        }

        internal void FireIpAddressesChanged(LocalIPAddresses addresses)
        {
            this.IpAddressChanged(addresses);
        }

        internal void TriggerDisconnected()
        {
            this.Disconnected();
        }

        /// <summary>
        /// Both write methods require DataChannel to be assigned and hand frames straight to its
        /// InternalWrite.
        /// </summary>
        internal void MultipleWriteDataChannel(IEnumerable<Frame> frame)
        {   
            this.DataChannel.InternalWrite(frame);
        }

        internal void WriteDataChannel(Frame frame)
        {
            this.DataChannel.InternalWrite(frame);
        }

        internal DataChannel DataChannel { private get; set; }

        /// <summary>
        /// Holds the latest result from StartIpSniffing or StopIpSniffing.
        /// </summary>
        internal bool IpSnifferStarted { get; set; }

        #endregion

        #region IDisposableImpl

        /// <summary>
        /// Only drops the reference to the executer and does not dispose it. After this, members
        /// that dereference the executer cannot be used.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                this.networkConnectExecuter = null;
            }
        }

        #endregion

        #region Additional methods

        /// <summary>
        /// Writes under the DataChannel trace category, tagged with the current channel label
        /// converted to a string.
        /// </summary>
        protected void Trace(TraceEventType severity, string format, params object[] arguments)
        {
            Tracer.Write(TraceCategory.DataChannel, severity, new TraceLabel((string)this.DataChannelLabel), format, arguments);
        }
        #endregion
    }
}
