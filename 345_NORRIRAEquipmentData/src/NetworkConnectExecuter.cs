namespace NORRIRA.Equipment.Data
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Net;
    using NORRIRA.Business;
    using NORRIRA.Core;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;
    using NORRIRA.Services;
    using NORRIRA.Services.Settings;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using System.Net.NetworkInformation;
    using System.Management;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Data.Properties;
    using TraceEventType = NORRIRA.Core.Trace.TraceEventType;
    using WriteCallback = System.Action<NORRIRA.DataModel.Frame>;

    /// <summary>
    /// Implements the support for Network Connect.
    /// </summary>
    [Serializable]
    public class NetworkConnectExecuter : NetworkConnectExecuterBase
    {
        private INetworkConnectExecuterInternal currentExecuter;
        private Dictionary<NetworkConnectMode, INetworkConnectExecuterInternal> networkConnectExecuters;

        /// <summary>
        /// Determines whether this executer is capable of starting for the specified settings.
        /// </summary>
        /// <param name="settings">The settings to validate.</param>
        /// <returns>
        /// A <see cref="ValidationResults"/> that contains the result of the operation.
        /// </returns>
        /// <remarks>Executes within the context of the caller.</remarks>
        public override ValidationResults CanStart(NetworkConnectSettings settings)
        {
            var validationResult = base.CanStart(settings);
            if (!validationResult.IsValid)
            {
                return validationResult;
            }

            var selectedExecutor = this.GetSelectedExecutor(settings);

            if (selectedExecutor == null)
            {
                var message = string.Format(CultureInfo.CurrentCulture, Resources.NetworkConnectModeSupported, settings.Mode);
                validationResult.AddResult(new ValidationResult(message, this, Resources.NetworkConnectValidationKey, null, null));

                return validationResult;
            }

            if (this.currentExecuter != null)
            {
                if (this.currentExecuter != selectedExecutor)
                {
                    var message = string.Format(CultureInfo.CurrentCulture, Resources.NetworkConnectAlreadyExecutedOnOtherMode, this.currentExecuter.Mode);
                    validationResult.AddResult(new ValidationResult(message, this, Resources.NetworkConnectValidationKey, null, null));

                    return validationResult;
                }
            }
            validationResult.AddAllResults(selectedExecutor.CanStart(settings));

            return validationResult;
        }

        /// <summary>
        /// Starts the session using the specified settings.
        /// </summary>
        /// <param name="sessionContext">The session settings.</param>
        /// <returns>
        /// A <see cref="TSessionResult"/> that describes the outcome of the session.
        /// </returns>
        /// <remarks>Executes within the context of the caller.</remarks>
        public override NetworkConnectSessionResult Start(SessionContext<NetworkConnectSettings> sessionContext)
        {
            NetworkConnectSessionResult networkConnectSessionResult = null;
            this.currentExecuter = this.GetSelectedExecutor(sessionContext.Settings);

            if (this.currentExecuter != null)
            {
                ((IExecuterModule)this.currentExecuter).WriteCallback = new WriteCallback(this.WriteCallback);
                
                try
                {
                    networkConnectSessionResult = this.currentExecuter.Start(sessionContext);
                }
                finally
                {
                    if (networkConnectSessionResult == null)
                    {
                        // currentExecuter was not successfully started so remove the reference to the object.
                        this.currentExecuter = null;
                    }
                }

                return networkConnectSessionResult;
            }

            this.ReportErrorAndThrow(sessionContext, new ErrorCause(NetworkConnectErrorCause.Create(NetworkConnectErrorType.InvalidParameters), string.Format(CultureInfo.CurrentCulture, Resources.NetworkConnectModeSupported, sessionContext.Settings.Mode)));
            return networkConnectSessionResult;
        }

        /// <summary>
        /// Starts the specified session with the specified settings. A run-time type of this interface defines the service to use.
        /// </summary>
        /// <param name="sessionContext">The session settings.</param>
        /// <returns>
        /// A <see cref="TSessionResult"/> that describes the outcome of the session.
        /// </returns>
        /// <remarks>Implementations execute within the context of the caller.</remarks>
        public override NetworkDisconnectSessionResult Start(SessionContext<NetworkDisconnectSettings> sessionContext)
        {
            NetworkDisconnectSessionResult result = null;
            Exception exception = null;
            try
            {
                if (this.currentExecuter != null)
                {
                    result = this.currentExecuter.Start(sessionContext);
                }
                else
                {
                    this.Trace("currentExecuter is null in NetworkConnectExecuter");

                    INetworkConnectExecuterInternal networkConnectExecuter = null;
                    bool hasUmtsConnectExecuter = networkConnectExecuters.TryGetValue(NetworkConnectMode.Umts, out networkConnectExecuter);
                    if (hasUmtsConnectExecuter)
                    {
                        this.Trace("Calling UmtsNetworkConnectExecuter.Start() to stop UMTS Connection");
                        try
                        {
                            ((IExecuterModule)networkConnectExecuter).WriteCallback = new WriteCallback(this.WriteCallback);
                            result = networkConnectExecuter.Start(sessionContext);
                        }
                        catch (Exception ex)
                        {
                            exception = ex;
                            this.Trace("Stopping UMTS Connection in NetworkConnectExecuter caught exception: {0}", exception.ToString());
                        }
                    }

                    bool hasWiFiConnectExecuter = networkConnectExecuters.TryGetValue(NetworkConnectMode.Wifi, out networkConnectExecuter);
                    bool alreadyDisconnected = result != null && result.AlreadyDisconnected;
                    bool umtsDisconnected = alreadyDisconnected || result == null;
                    if (umtsDisconnected && hasWiFiConnectExecuter && exception == null)
                    {
                        this.Trace("Calling WifiNetworkConnectExecuter.Start() to stop WiFi connection");
                        exception = null;
                        try
                        {
                            ((IExecuterModule)networkConnectExecuter).WriteCallback = new WriteCallback(this.WriteCallback);
                            result = networkConnectExecuter.Start(sessionContext);
                        }
                        catch (Exception ex)
                        {
                            exception = ex;
                            this.Trace("Stopping WiFI Connection in NetworkConnectExecuter caught exception: {0}", exception.ToString());
                        }
                    }

                    bool hasBluetoothConnectExecuter = networkConnectExecuters.TryGetValue(NetworkConnectMode.Wifi, out networkConnectExecuter);
                    bool wifiSuccessfullyDisconnected = umtsDisconnected && result != null && result.AlreadyDisconnected;
                    bool umtsWifiSuccessfullyDisconnected = alreadyDisconnected || wifiSuccessfullyDisconnected || result == null;
                    if (umtsWifiSuccessfullyDisconnected && hasBluetoothConnectExecuter && exception == null)
                    {
                        this.Trace("Calling BluetoothNetworkConnectExecuter.Start() to stop Bluetooth connection");
                        exception = null;
                        try
                        {
                            ((IExecuterModule)networkConnectExecuter).WriteCallback = new WriteCallback(this.WriteCallback);
                            result = networkConnectExecuter.Start(sessionContext);
                        }
                        catch (Exception ex)
                        {
                            exception = ex;
                            this.Trace("Stopping Bluetooth Connection in NetworkConnectExecuter caught exception: {0}", exception.ToString());
                        }
                    }
                }
            }
            finally
            {
                this.currentExecuter = null;
            }

            if (exception != null)
            {
                throw exception;
            }

            return result;
        }

        /// <summary>
        /// Adds the route to the specified destination.
        /// </summary>
        /// <param name="destination">The route destination.</param>
        /// <param name="force">If <see langword="true"/> force add route even if an exact match was found.</param>
        public override void AddRoute(IPAddress destination, bool force = false)
        {
            if (!this.Connected)
            {
                throw new InvalidOperationException(Resources.MobileBroadbandDataNotConnected);
            }

            this.currentExecuter.AddRoute(destination, force);
        }

        /// <summary>
        /// Adds the route to the specified destination with the specified metric.
        /// </summary>
        /// <param name="destination">The route destination.</param>
        /// <param name="metric">The route metric.</param>
        /// <param name="force">If <see langword="true"/> force add route even if an exact match was found.</param>
        public override void AddRoute(IPAddress destination, int metric, bool force = false)
        {
            if (!this.Connected)
            {
                throw new InvalidOperationException(Resources.MobileBroadbandDataNotConnected);
            }

            this.currentExecuter.AddRoute(destination, metric, force);
        }

        /// <summary>
        /// Deletes the route to the specified destination.
        /// </summary>
        /// <param name="destination">The network address.</param>
        public override void DeleteRoute(IPAddress destination)
        {
            if (!this.Connected)
            {
                this.Trace(TraceEventType.Warning, "Device is not currently connected - unable to Delete Route {0}", destination.ToString());
                return;
            }

            try
            {
                this.currentExecuter.DeleteRoute(destination);
            }
            catch (InvalidOperationException ex)
            {
                this.Trace(TraceEventType.Warning, "Delete route did not complete - exception message {0}", ex.Message);
            }
        }

        /// <summary>
        /// Gets the DNS servers.
        /// </summary>
        /// <returns>An array of the DNS server addresses.</returns>
        public override IList<IPAddress> DnsServers
        {
            get {
                IList<IPAddress> dnsServers = this.currentExecuter.DnsServers;
                this.Trace("{0}.DnsServers returning {1}", this.GetType().FullName, dnsServers.Select(server => server.SafeToString()).ToList());
                return dnsServers;
            }
        }

        /// <summary>
        /// Gets the local IP addresses of the underlying data device.
        /// </summary>
        public override LocalIPAddresses LocalIPAddresses
        {
            get
            {
                if (this.currentExecuter == null)
                {
                    return new LocalIPAddresses(new IPAddress[0]);
                }

                return this.currentExecuter.LocalIPAddresses;
            }
        }

        /// <summary>
        /// Resolves the specified network address.
        /// </summary>
        /// <param name="networkAddress">The network address.</param>
        /// <param name="sessionIdentity">The session identity.</param>
        /// <returns>
        /// A <see cref="ResolvedIPAddresses"/> that contains the result of the operation.
        /// </returns>
        public override ResolvedIPAddresses Resolve(NetworkAddress networkAddress, int sessionIdentity)
        {
            if (!this.Connected)
            {
                throw new InvalidOperationException(Resources.MobileBroadbandDataNotConnected);
            }

            return this.currentExecuter.Resolve(networkAddress, sessionIdentity);
        }
        
        /// <summary>
        /// Gets a value indicating whether the Network Connect Execuver is in a connected state.
        /// <c>True</c> if the Executer is connected; otherwise <c>false</c>.
        /// </summary>
        public override bool Connected {
            get {
                return this.currentExecuter != null && this.currentExecuter.Connected;
            }
        }

        /// <summary>
        /// Gets the sniffing device ID.
        /// </summary>
        /// <value>The sniffing device ID.</value>
        public override string SniffingDeviceId
        {
            get 
            { 
                return this.currentExecuter == null ? string.Empty : this.currentExecuter.SniffingDeviceId;
            }
        }

        /// <summary>
        /// Gets the network connect mode.
        /// </summary>
        /// <value>The network connect mode.</value>
        public override NetworkConnectMode Mode
        {
            get {
                if (this.currentExecuter == null)
                {
                    // not connected to anything - return auto.
                    return NetworkConnectMode.Auto;
                }
                
                return this.currentExecuter.Mode;
            }
        }

        /// <summary>
        /// Registers the service models with the specified factory.
        /// </summary>
        /// <param name="factory">The factory.</param>
        /// <param name="services">A collection that will be filled with registered services.</param>
        public override void RegisterService(NORRIRA.Domain.ServiceModel.IServiceFactory factory, List<NORRIRA.IdentityRepository.ServiceIdentity> services)
        {
            factory.RegisterExecuter<INetworkConnectExecuter>(this);
            services.Add(this.ServiceIdentity);
        }

        internal NetworkConnectExecuter(Identity identity, DataServiceMediator mediator) : base(identity, mediator) {
            networkConnectExecuters = new Dictionary<NetworkConnectMode, INetworkConnectExecuterInternal>();
            Mediator.NetworkConnectExecuter = this;
        }

        internal void AddNetworkConnectExecuter(INetworkConnectExecuterInternal networkConnectExecuter) {
            networkConnectExecuters.Add(networkConnectExecuter.Mode, networkConnectExecuter);
        }

        protected override void OnReportError<TSetting>(SessionContext<TSetting> sessionContext, ErrorCause error)
        {
            this.ReportError<TSetting, Frames.Data.NetworkConnectErrorFrame>(sessionContext, error);
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                if (networkConnectExecuters != null)
                {
                    var disposableExecuters = networkConnectExecuters.Values.Where(ex => ex is IDisposable).Select(ex => ex as IDisposable);
                    foreach (var disposable in disposableExecuters)
                    {
                        disposable.Dispose();
                    }
                    
                    networkConnectExecuters.Clear();
                    networkConnectExecuters = null;
                }

                currentExecuter = null;
            }

            base.OnDispose(disposing);
        }

        private INetworkConnectExecuterInternal GetSelectedExecutor(NetworkConnectSettings settings)
        {
            INetworkConnectExecuterInternal selectedExecutor = null;
            if (settings.Mode == NetworkConnectMode.Auto)
            {
                // resolve the executor for Auto mode. Prefer UMTS mode, if it doesn't work, use Wifi Mode
                if (networkConnectExecuters.TryGetValue(NetworkConnectMode.Umts, out selectedExecutor))
                {
                    if (selectedExecutor == null || !selectedExecutor.CanStart(settings).IsValid)
                    {
                        networkConnectExecuters.TryGetValue(NetworkConnectMode.Wifi, out selectedExecutor);
                    }
                }
                else
                {
                    networkConnectExecuters.TryGetValue(NetworkConnectMode.Wifi, out selectedExecutor);
                }
            }
            else
            {
                // Resolve the executor for the specified mode
                networkConnectExecuters.TryGetValue(settings.Mode, out selectedExecutor);
            }

            return selectedExecutor;
        }
    }
}
