namespace NORRIRA.Equipment.Data
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Net;
    using System.Net.NetworkInformation;
    using System.Threading;
    using DotRas;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using NORRIRA.Business;
    using NORRIRA.Configuration;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Core.Trace;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.Equipment.AT;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.Frames.Data;
    using NORRIRA.Equipment.Data.Properties;
    using NORRIRA.Equipment.Data.Unsafe;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;
    using NORRIRA.Services;
    using NORRIRA.Services.Settings;

    /// <summary>
    /// A RasBasedDataService is a data service based on windows RAS Api. 
    /// </summary>
    public partial class RasNetworkConnectExecuter : NetworkConnectExecuterBase, IRasNetworkConnectExecuter
    {
        /// <summary>
        /// This device name is expected from a modem installed over RAS into TAPI.
        /// It is used to identify the modem. Currently we do not use the
        /// tapiDevice information so we select the device from the 
        /// com-port selection
        /// </summary>
        private const string MiniportDevice = @"\Device\NdisWanBh";

        /// <summary>
        /// This class wraps method call towards the RAS Api
        /// </summary>
        private IRasApi rasApi;

        /// <summary>
        /// Indicates whether we have detected an IP address meaning that RAS has succeed to dial a connection
        /// </summary>
        private bool hasGotIpAddress;

        /// <summary>
        /// Used for separating action/flags taking place prior and after connection is established. 
        /// </summary>
        private volatile bool connecting;

        /// <summary>
        /// Interface for Find local ip address automatically configured by OS.
        /// </summary>
        private readonly INetworkInterfaceFinder networkInterfaceFinder;

        private EventHandler<RasDialStateChangedEventArgs> rasStateChangedHandler;
        private EventHandler<RasDialErrorEventArgs> rasErrorHandler;
        private SessionContext<NetworkConnectSettings> connectSessionContext;

        private IAtPortSupervisor portSupervisor;

        /// <summary>
        /// Initializes a new instance of the <see cref="RasNetworkConnectExecuter"/> class.
        /// </summary>
        /// <param name="instanceIdentity">An identitfier for this objects instance.</param>
        /// <param name="mediator">A services context.</param>
        /// <param name="rasApi">The ras api.</param>
        /// <param name="ipHelpers">IP helper methods.</param>
        /// <param name="portSupervisor">The at port supervisor.</param>
        /// <param name="tapiDevice">The tapi device.</param>
        /// <param name="networkInterfaceFinder">Interface for Find local ip address automatically configured by OS.</param>
        internal RasNetworkConnectExecuter(Identity instanceIdentity, DataServiceMediator mediator, IRasApi rasApi, IIPHelpers ipHelpers, IAtPortSupervisor portSupervisor, string tapiDevice,          
            INetworkInterfaceFinder networkInterfaceFinder)
            : base(instanceIdentity, mediator, ipHelpers, tapiDevice)
        {
            if (portSupervisor == null)
            {
                throw new ArgumentNullException(Properties.Resources.PortSupervisorMissing);
            }

            this.networkInterfaceFinder = networkInterfaceFinder;
            this.rasApi = rasApi;
            this.PortSupervisor = portSupervisor;
        }

        /// <summary>
        /// Gets the local IP addresses.
        /// </summary>
        /// <value>The local IP addresses.</value>
        public override LocalIPAddresses LocalIPAddresses
        {
            get
            {
                try
                {
                    return new LocalIPAddresses(new[] { this.rasApi.GetLocalIPAddress });
                }
                catch (InvalidOperationException)
                {
                    this.Trace(TraceEventType.Information, @"IP address is null, phonebook entry doesn't exist when executer is instentiated");
                }
                catch (RasException ex)
                {
                    this.Trace(TraceEventType.Information, @"Failed to get ras api ip address, error: {0}", ex);
                }

                return null;
            }

            protected set
            {
            }
        }

        /// <summary>
        /// Gets the maximum number of concurrent sessions currently allowed for this executer.
        /// </summary>
        /// <value>The maximum number of concurrent sessions allowed.</value>
        public override int MaxConcurrentSessions
        {
            get { return 1; }
        }

        /// <summary>
        /// Starts a connection data service.
        /// </summary>
        /// <param name="sessionContext">Settings for the session. A valid post back is required.</param>
        /// <returns>A NetworkConnectSessionResult object.</returns>
        public override NetworkConnectSessionResult Start(SessionContext<NetworkConnectSettings> sessionContext)
        {
            if (sessionContext == null)
            {
                throw new ArgumentNullException("sessionContext");
            }

            this.connectSessionContext = sessionContext;
            this.SetEntryName();

            if (this.rasApi.Connected)
            {
                this.Trace(@"Data network is already connected to Remote Access Service.");
                var settings = sessionContext.Settings;

                if (settings != null && !settings.SucceedIfAlreadyConnected)
                {
                    this.ReportErrorAndThrow(sessionContext, new ErrorCause(NetworkConnectErrorCause.Create(NetworkConnectErrorType.DeviceAlreadyConnected), Resources.ErrorPresentDataConnection));
                    return new NetworkConnectSessionResult(this.LocalIPAddresses.Addresses, false);
                }
                else
                {
                    return this.AlreadyConnected(sessionContext);
                }
            }

            this.Trace(@"Connecting to data network via Remote Access Service.");
            bool result = false;
            PhoneNumber phoneNumber = new PhoneNumber(sessionContext.Settings.RasPhoneNumber).AppendDefaultCidIfNotPresent();
            int cid;
            phoneNumber.TryGetCid(out cid);

            this.connecting = true;
            try
            {
                using (new ScopeTracer(TraceCategory.Information))
                {
                    this.SetEntryName();
                    this.hasGotIpAddress = false;
                    result = this.Execute(sessionContext, () =>
                    {
                        bool waitSucceeded = false;

                        this.rasStateChangedHandler =
                            (sender, args) => this.OnRasDialStateChange(sessionContext, sender, args);
                        this.rasErrorHandler = (sender, args) => this.OnRasDialError(sessionContext, sender, args);

                        this.rasApi.OnStateChange += this.rasStateChangedHandler;
                        this.rasApi.OnError += this.rasErrorHandler;

                        this.SetState(sessionContext, string.Format(CultureInfo.CurrentCulture, Resources.StateIPSniffingEnabled));

                        sessionContext.ThrowIfCancelledOrFailed();
                        if (!this.DefinePdpContextParametersOrReportError(
                            sessionContext, sessionContext.Settings.UmtsApn, cid,
                            sessionContext.Settings.UseHeaderCompression, sessionContext.Settings.UseDataCompression))
                        {
                            return NetworkConnectStatus.Failure;
                        }

                        this.SetState(
                            sessionContext, string.Format(CultureInfo.CurrentCulture, Resources.StatePacketDataParametersConfigured));

                        sessionContext.ThrowIfCancelledOrFailed();
                        if (!this.CreateOrUpdateDialUpEntryOrReportError(
                            sessionContext, this.DeviceName, this.PortSupervisor.AtPortName.Content, phoneNumber,
                            sessionContext.Settings.LocalIPAddress, 
                            sessionContext.Settings.PrimaryDns, 
                            sessionContext.Settings.SecondaryDns,
                            sessionContext.Settings.RasRemoteDefaultGateway))
                        {
                            return NetworkConnectStatus.Failure;
                        }

                        this.SetState(
                            sessionContext, string.Format(CultureInfo.CurrentCulture, Resources.StateDialupEntryCreatedUpdated));

                        if (
                            !PortAccessor.Instance.Lock(
                                this.PortSupervisor.AtPortName))
                        {
                            this.Trace(
                                TraceEventType.Error,
                                "Failed to lock AT port: {0}",
                                this.PortSupervisor.AtPortName);
                            this.ReportErrorAndThrow(
                                sessionContext,
                                new ErrorCause(
                                    NetworkConnectErrorCause.Create(
                                        NetworkConnectErrorType.AccessDenied),
                                    Resources.PortInUse));
                            return NetworkConnectStatus.Failure;
                        }

                        this.Trace(
                            TraceEventType.Information,
                            "Entering port mutex: {0}",
                            this.PortSupervisor.AtPortName);

                        try
                        {
                            sessionContext.ThrowIfCancelledOrFailed();
                            if (this.DialOrReportError(
                                sessionContext,
                                phoneNumber,
                                sessionContext.Settings.UserName,
                                sessionContext.Settings.Password))
                            {
                            
                                this.SetState(
                                    sessionContext,
                                    string.Format(CultureInfo.CurrentCulture, Resources.StateDialing));

                                this.Trace(
                                    TraceEventType.Information,
                                    @"Wait for Ras state or error event.");

                                waitSucceeded = sessionContext.Wait();

                                if (waitSucceeded)
                                {
                                    /* 
                                     * For Win7 with WiMax modem, it seemes that the IP address from NetworkInterface
                                     * hasn't been setup by the time when NetworkAddressChangedEvent is received.                                 
                                     */
                                    NetworkInterface nic;
                                    do
                                    {
                                        nic =
                                            this.networkInterfaceFinder.FindNetworkInterface(
                                                this.LocalIPAddresses.SafeGetIpV4Address());
                                        Thread.Sleep(300);
                                    }
                                    while (!sessionContext.IsCancelledOrFailed && nic == null);

                                    sessionContext.ThrowIfCancelledOrFailed();

                                    result = (nic != null);

                                    this.SetDnsAndInterfaceIndex(nic);
                                }
                            }
                        }
                        finally
                        {
                            PortAccessor.Instance.Release(this.PortSupervisor.AtPortName);
                            this.Trace(TraceEventType.Information, @"Leaving port mutex: {0}", this.PortSupervisor.AtPortName);
                        }

                        return waitSucceeded
                            ? NetworkConnectStatus.Success
                            : NetworkConnectStatus.Failure;
                    });

                    if (!result)
                    {
                        sessionContext.ReportErrorAndThrow(
                            new ErrorCause(NetworkConnectErrorCause.Create(NetworkConnectErrorType.NoConnectionEcho), string.Empty));
                    }
                }
            }
            catch
            {
                this.Trace(TraceEventType.Information, @"Trying to disconnect RAS connection!");
                this.Disconnect(sessionContext);
                throw;
            }
            finally
            {
                this.connecting = false;
            }

            sessionContext.ThrowIfCancelledOrFailed();

            this.Trace(@"Returning ip's - the IP-sniffing will continue this will be reported via a different channel.");
            return new NetworkConnectSessionResult(this.LocalIPAddresses.Addresses, false);
        }

        /// <summary>
        /// Checks whether a connection session can be started with a certain set of settings.
        /// </summary>
        /// <param name="settings">The settings.</param>
        /// <returns>
        /// A ValidationResults object.
        /// </returns>
        public override ValidationResults CanStart(NetworkConnectSettings settings)
        {
            ValidationResults results = new ValidationResults();

            if (string.IsNullOrEmpty(settings.RasPhoneNumber))
            {
                results.AddResult(
                    new ValidationResult(
                        Resources.NoPhoneNumberSpecified, 
                        this,
                        @"RasPhoneNumber",
                        null,
                        null));
            }

            return results;
        }

        /// <summary>
        /// Gets a value indicating whether this instance is connected to a remote data network.
        /// </summary>
        /// <value><c>true</c> if connected; otherwise, <c>false</c>.</value>
        public override bool Connected
        {
            get
            {
                if (this.connecting)
                {
                    return false;
                }

                return this.rasApi.Connected;
            }
        }

        /// <summary>
        /// Gets an identifier to be included in frames indicating from which device the frame was sent.
        /// </summary>
        /// <value>The sniffer device id.</value>
        public override string SniffingDeviceId
        {
            get { return @"DevicePcWcdma"; }
        }

        /// <summary>
        /// Gets the mode operated.
        /// </summary>
        /// <value>The mode operated.</value>
        public override NetworkConnectMode Mode
        {
            get { return NetworkConnectMode.PacketData; }
        }
        
        /// <summary>
        /// Disconnects the specified session context.
        /// </summary>
        /// <typeparam name="TSetting">The type of the session setting.</typeparam>
        /// <param name="sessionContext">Settings for the session. A valid post back is required.</param>
        /// <returns>
        /// A NetworkDisconnectSessionResult object.
        /// </returns>
        protected override NetworkDisconnectSessionResult Disconnect<TSetting>(SessionContext<TSetting> sessionContext)
        {
            if (sessionContext == null)
            {
                throw new ArgumentNullException("sessionContext");
            }

            bool result = false;

            if (this.rasApi.Connected)
            {
                this.Trace(@"HangUp RasPhonebookName!");
                this.InternalDisconnect();
                base.Disconnect(sessionContext);
                this.Trace(@"Disconnected and cancelled any ongoing services.");
            }
            else
            {
                result = true;
                this.Trace(@"Disconnect called, however device isn't even connected.");
                this.InternalDisconnect();
                this.StopIPSniffing(sessionContext);

                this.Trace(@"Disconnected and removed sniffing sessions.");
            }

            return new NetworkDisconnectSessionResult(result);
        }


        /// <summary>
        /// Disposes the object and its children.
        /// </summary>
        /// <param name="disposing">
        /// True when the method has been called explicitly, false when called from the 
        /// finalizer (i.e. when the disposing object have been garbage collected).
        /// </param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                if (this.rasApi != null)
                {
                    this.rasApi.Dispose();
                    this.rasApi = null;
                }
            }

            base.OnDispose(disposing);
        }

        /// <summary>
        /// Reports the error.
        /// </summary>
        /// <param name="sessionContext">The session context.</param>
        /// <param name="additionalInformation">The additional information.</param>
        /// <param name="error">The error.</param>
        protected void ReportError(SessionContext<NetworkConnectSettings> sessionContext, string additionalInformation, ErrorCause error)
        {
            this.Trace(TraceEventType.Information, @"Failed connecting, additional information: {0}", additionalInformation);
            this.ReportErrorAndThrow(sessionContext, error);
        }

        /// <summary>
        /// Defines the PDP context parameters or report error.
        /// </summary>
        /// <param name="sessionContext">The session context.</param>
        /// <param name="apn">The APN.</param>
        /// <param name="cid">The cid.</param>
        /// <param name="useHeaderCompression">if set to <c>true</c> [use header compression].</param>
        /// <param name="useDataCompression">if set to <c>true</c> [use data compression].</param>
        /// <returns>A bool determining whether operation succeeeded.</returns>
        protected virtual bool DefinePdpContextParametersOrReportError(SessionContext<NetworkConnectSettings> sessionContext, string apn, int cid, bool useHeaderCompression, bool useDataCompression)
        {
            if (string.IsNullOrEmpty(apn))
            {
                return true;
            }

            bool definePdpContextResult = false;
            bool hasTimedout = false;

            try
            {
                if (!this.PortSupervisor.UseCommandHandler(TimeSpan.FromSeconds(5), commandHandler =>
                    {
                        // Upgrade 3gpp command handler
                        Ue3GppHandler handler = (Ue3GppHandler)commandHandler;

                        using (ManualResetEvent done = new ManualResetEvent(false))
                        {
                            handler.Timeout = TimeSpan.FromSeconds(20);
						    handler.DefinePdpContext(
							    cid,
							    PdpType.IP,
							    apn,
							    string.Empty,
							    useDataCompression ? PdpDataCompression.On : PdpDataCompression.Off,
							    useHeaderCompression ? PdpHeaderCompression.On : PdpHeaderCompression.Off,
							    atResponse =>
							    {
                                    definePdpContextResult = atResponse.Executed;

							        if (atResponse.Responses.Count == 0)
							        {
							            hasTimedout = true;
							        }

							        done.Set();
							    });

                            this.Trace(TraceEventType.Information, @"Invoking set PDP context parameters now");

                            done.WaitOne();
                        }

                        this.Trace(TraceEventType.Information, @"Invoked set PDP context parameters");
                    }))
                {
                    ErrorCause errorCause = new ErrorCause(NetworkConnectErrorCause.Create(NetworkConnectErrorType.EquipmentCommunicationFailure), Resources.OpenSerialPortFailed);
                    this.Trace(TraceEventType.Information, errorCause.Details);
                    this.ReportErrorAndThrow(sessionContext, errorCause);
                    return false;
                }

                if (hasTimedout)
                {
                    ErrorCause errorCause = new ErrorCause(NetworkConnectErrorCause.Create(NetworkConnectErrorType.EquipmentCommunicationFailure), Resources.SetPdpContextParametersAtCommandFailed);
                    this.Trace(TraceEventType.Information, errorCause.Details);
                    this.ReportErrorAndThrow(sessionContext, errorCause);
                    return false;
                }

                if (!definePdpContextResult)
                {
                    ErrorCause errorCause = new ErrorCause(NetworkConnectErrorCause.Create(NetworkConnectErrorType.InvalidParameters), Resources.SetPdpContextParametersFailed);
                    this.Trace(TraceEventType.Information, errorCause.Details);
                    this.ReportErrorAndThrow(sessionContext, errorCause);
                    return false;
                }
            }
            catch (IOException)
            {
                ErrorCause errorCause = new ErrorCause(NetworkConnectErrorCause.Create(NetworkConnectErrorType.EquipmentCommunicationFailure), Resources.OpenSerialPortFailed);
                this.Trace(TraceEventType.Information, errorCause.Details);
                this.ReportErrorAndThrow(sessionContext, errorCause);
                return false;
            }

            return definePdpContextResult;
        }

        /// <summary>
        /// Gets the port supervisor used to access the at port of the device.
        /// </summary>
        /// <value>The port supervisor.</value>
        protected IAtPortSupervisor PortSupervisor
        {
            get
            {
                return this.portSupervisor;
            }

            private set
            {
                this.portSupervisor = value;
            }
        }

        /// <summary>
        /// Disconnects RAS connection.
        /// </summary>
        private void InternalDisconnect()
        {
            this.SetEntryName();
            this.rasApi.HangUp();
            PortAccessor.Instance.Release(this.PortSupervisor.AtPortName);
            this.Mediator.TriggerDisconnected();
            this.rasApi.OnStateChange -= this.rasStateChangedHandler;
            this.rasApi.OnError -= this.rasErrorHandler;
        }

        /// <summary>
        /// Invokes Win32 Api to perform dial or report error.
        /// </summary>
        /// <param name="sessionContext">The session context.</param>
        /// <param name="phoneNumber">The phone number.</param>
        /// <param name="userName">Optional user name.</param>
        /// <param name="password">Optional password.</param>
        /// <returns>A boolean - True if dial command was successfully executed.</returns>
        private bool DialOrReportError(SessionContext<NetworkConnectSettings> sessionContext, PhoneNumber phoneNumber, string userName, string password)
        {
            bool result = false;
            try
            {
                this.rasApi.Dial(phoneNumber.Content, userName, password);
                result = true;
            }
            catch (RasException ex)
            {
                string errorString = string.Format(CultureInfo.CurrentCulture, "{0} (0x{1:X}), {2}", Resources.RasDialFailed, ex.ErrorCode, ex.Message);
                this.ReportErrorAndThrow(sessionContext, new ErrorCause(NetworkConnectErrorCause.Create(NetworkConnectErrorType.RasFailure), errorString, ex.ErrorCode));
            }

            return result;
        }

        /// <summary>
        /// Gets a value indicating whether if the default route should be used for the Xpso interface with a value of 1
        /// </summary>
        /// <value>A value indicating whether or not to use the default route for the Xpso interface.</value>
        private static bool UseDefaultRoute
        {
            get
            {
                return DataServicesConfiguration.UseDefaultRoutes && DataServicesConfiguration.SupportsIPv6
                       && IsWin7();
            }
        }

        /// <summary>
        /// Creates the or update dial up entry or report error.
        /// </summary>
        /// <param name="sessionContext">The session context.</param>
        /// <param name="friendlyName">Name of the friendly.</param>
        /// <param name="modemPort">The modem port.</param>
        /// <param name="phoneNumber">The phone number.</param>
        /// <param name="localIpAddress">The local ip address.</param>
        /// <param name="primaryDns">The primary dns.</param>
        /// <param name="secondaryDns">The secondary dns.</param>
        /// <param name="forceDefaultRoute">Value directly from setting; when set, the default route is always used.</param>
        /// <returns>A bool determining whether operation succeeeded.</returns>
        private bool CreateOrUpdateDialUpEntryOrReportError(SessionContext<NetworkConnectSettings> sessionContext, string friendlyName, string modemPort, PhoneNumber phoneNumber, string localIpAddress, string primaryDns, string secondaryDns, bool forceDefaultRoute)
        {
            bool createResult = false;
            try
            {
                bool useDefaultRoute = UseDefaultRoute || forceDefaultRoute;

                this.rasApi.CreateOrUpdateDialupEntry(friendlyName, modemPort, phoneNumber.Content, localIpAddress, primaryDns, secondaryDns, useDefaultRoute);
                createResult = true;
            }
            catch (UnauthorizedAccessException ex)
            {
                string errorString = string.Format(CultureInfo.CurrentCulture, "{0} ({1})", Resources.CreatePhoneBookEntryFailed, ex.Message);
                this.ReportErrorAndThrow(sessionContext, new ErrorCause(NetworkConnectErrorCause.Create(NetworkConnectErrorType.AccessDenied), errorString));
            }
            catch (System.Security.SecurityException ex)
            {
                string errorString = string.Format(CultureInfo.CurrentCulture, "{0} ({1})", Resources.CreatePhoneBookEntryFailed, ex.Message);
                this.ReportErrorAndThrow(sessionContext, new ErrorCause(NetworkConnectErrorCause.Create(NetworkConnectErrorType.AccessDenied), errorString));
            }

            return createResult;
        }

        /// <summary>
        /// Handles the error notification from ras api.
        /// </summary>
        /// <param name="sessionContext">The session context.</param>
        /// <param name="sender">The event sender.</param>
        /// <param name="args">The error message.</param>
        private void OnRasDialError(SessionContext<NetworkConnectSettings> sessionContext, object sender, RasDialErrorEventArgs args)
        {
            string errorString = string.Format(CultureInfo.CurrentUICulture, "{0}, {1}, {2}, {3}", args.State.ToString(), args.Error, args.ExtendedError, args.ErrorDescription);
            ErrorCause error = new ErrorCause(NetworkConnectErrorCause.Create(NetworkConnectErrorType.RasFailure), errorString, args.Error);
            this.ReportError(sessionContext, errorString, error);
        }

        /// <summary>
        /// Handls dial command notification from ras api.
        /// </summary>
        /// <param name="sessionContext">The session context.</param>
        /// <param name="sender">The event sender.</param>
        /// <param name="args">The args indicating the state of the connection.</param>
        private void OnRasDialStateChange(SessionContext<NetworkConnectSettings> sessionContext, object sender, RasDialStateChangedEventArgs args)
        {
            RasConnectionState state = (RasConnectionState)args.State;

            this.Trace(TraceEventType.Information, @"New ras state received (only detected via cause: state is already changed) RasConnectState: {0}", args.State.ToString());

            if (!this.hasGotIpAddress)
            {
                IPAddress localAddress = this.LocalIPAddresses.SafeGetIpV4Address();

                if (localAddress != null)
                {
                    this.Mediator.FireIpAddressesChanged(this.LocalIPAddresses);
                    this.SetState(
                        sessionContext,
                        string.Format(
                            CultureInfo.CurrentCulture,
                            "{0} ({1})",
                            Resources.StateIPAddressAssigned,
                            localAddress));
                    this.hasGotIpAddress = true;
                }
            }

            sessionContext.ReportProgress(new ProgressReport(state.Name()));

            switch (state)
            {
                case RasConnectionState.Connected:
                    this.WriteNetworkStatusFrame(state);
                    sessionContext.Done();
                    break;
                case RasConnectionState.Disconnected:
                    this.WriteNetworkStatusFrame(state);
                    this.Mediator.TriggerDisconnected();
                    ErrorCause error = new ErrorCause(
                        NetworkConnectErrorCause.Create(NetworkConnectErrorType.RasFailure),
                        string.Format(
                            CultureInfo.CurrentCulture,
                            Resources.DisconnectedWhileConnecting));
                    this.ReportErrorAndThrow(sessionContext, error);
                    break;
            }
        }

        private void SetEntryName()
        {
            string entityName = "NORRIRA-" + this.DeviceName;
            this.rasApi.EntryName = entityName;
        }

        /// <summary>
        /// Writes network status frame
        /// </summary>
        /// <param name="state">Ras dial state</param>
        private void WriteNetworkStatusFrame(RasConnectionState state)
        {
            OperationalStatus status = (state == RasConnectionState.Connected)
                ? OperationalStatus.Up
                : OperationalStatus.Down;

            NetworkStatusFrame networkStatusFrame = new NetworkStatusFrame(
                NetworkConnectMode.PacketData,
                status,
                this.LocalIPAddresses.Addresses);

            this.WriteFrame(
                (this.connectSessionContext == null) ? 0 : this.connectSessionContext.SessionIdentity,
                networkStatusFrame);
        }

        /// <summary>
        /// Invokes a start session for an already connected device
        /// </summary>
        /// <param name="sessionContext">The session context.</param>
        /// <returns>A NetworkConnectSessionResult object.</returns>
        private NetworkConnectSessionResult AlreadyConnected(SessionContext<NetworkConnectSettings> sessionContext)
        {
            bool result = this.Execute(sessionContext, () =>
            {
                this.Mediator.FireIpAddressesChanged(this.LocalIPAddresses);

                NetworkInterface nic = this.networkInterfaceFinder.FindNetworkInterface(
                    this.LocalIPAddresses.SafeGetIpV4Address());

                bool succeeded = true;

                if (nic != null)
                {
                    this.SetDnsAndInterfaceIndex(nic);
                }
                else
                {
                    succeeded = false;
                }

                return succeeded
                    ? NetworkConnectStatus.AlreadyConnected
                    : NetworkConnectStatus.Failure;
            });

            if (!result)
            {
                sessionContext.ReportErrorAndThrow(
                    new ErrorCause(NetworkConnectErrorCause.Create(NetworkConnectErrorType.NoConnectionEcho), string.Empty));
            }

            return new NetworkConnectSessionResult(new List<IPAddress>(new[] { this.rasApi.GetLocalIPAddress }), true);
        }
    }
}
