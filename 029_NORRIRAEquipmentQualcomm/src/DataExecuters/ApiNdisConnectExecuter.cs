/*
 * Runs a Qualcomm modem's packet data call through its QMI message interface, wrapped around the
 * Ethernet executer's NDIS connect and disconnect. Connect first asks for the packet service
 * status. If the modem is not already connected, it does a PS attach when the serving system
 * reports detached, then sends a start network interface request; a successful reply stores the
 * packet data handle. Disconnect asks for the status again and, while a handle is held, sends a
 * stop request, followed by a PS detach if this executer did the attach. The status, start and
 * stop exchanges share one pattern: take a transaction id, send with a reply handler that matches
 * that id and calls Done on the session context, and wait on the context with a timeout. Errors
 * inside these exchanges are reported to the context and logged rather than thrown, and they come
 * out later through ThrowIfCancelledOrFailed.
 */
namespace NORRIRA.Equipment.Qualcomm.DataExecuters
{
    using System;
    using System.Diagnostics.CodeAnalysis;
using System.Net;
using System.Threading;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Business;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
    using NORRIRA.Equipment.Data;
    using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface;
using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService;
using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.WirelessDataService;
using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.WirelessDataService.Request;
using NORRIRA.Services;
using Response = NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.WirelessDataService.Response;
using NORRIRA.IdentityRepository;
    using NORRIRA.Services.Settings;
    using NORRIRA.ServiceModel;
    using NORRIRA.ServiceModel.Settings;

    internal class ApiNdisConnectExecuter : EthernetNetworkConnectExecuter
    {
        /// <summary>
        /// Wait limit for the stop request's reply. The constructor sets it to 30 seconds, while
        /// the start and status waits use a fixed 60 seconds.
        /// </summary>
        private TimeSpan ndisDisconnectTimeout;

        /// <summary>
        /// Handle taken from a successful start reply and reset to 0 by a successful stop reply. A
        /// non-zero value is what lets disconnect send a stop request. It is kept on the instance,
        /// so it carries over from one session to the next.
        /// </summary>
        private uint packetDataHandle;

        /// <summary>
        /// Channel for sending requests and receiving replies. Dispose clears it to null, after
        /// which NdisConnect skips every modem exchange.
        /// </summary>
        private IApiWrapper apiWrapper;

        /// <summary>
        /// True only when this executer's own attach in the current connect returned a result.
        /// Disconnect uses it to decide whether to detach. Each NdisConnect resets it to false
        /// first.
        /// </summary>
        private bool psAttachExecuted;

        /// <summary>
        /// Set by each connect from the status query. Disconnect reads it only to choose the
        /// timeout error text.
        /// </summary>
        private bool isAlreadyConnected;

        /// <summary>
        /// When true, NdisConnect goes on to the base NDIS connect after a successful modem
        /// connect. When false, the base connect is not called at all.
        /// </summary>
        private bool ignoreNetworkAddressChanged;

        /// <summary>
        /// Created on first attach and reused by later attaches on this instance.
        /// </summary>
        private PSAttachSettings psAttachSettings;

        /// <summary>
        /// Created on first detach and reused, like the attach settings.
        /// </summary>
        private PSDetachSettings psDetachSettings;

        /// <summary>
        /// Initializes a new instance of the <see cref="ApiNdisConnectExecuter"/> class.
        /// </summary>
        /// <param name="instanceIdentity">A unique identity for the current instance</param>
        /// <param name="mediator">The IDataService mediator</param>
        /// <param name="deviceName">The device name</param>
        /// <param name="api">
        /// Instance of IApiWrapper class - used to provide API for Command processing
        /// </param>
        internal ApiNdisConnectExecuter(Identity instanceIdentity, DataServiceMediator mediator, string deviceName, IApiWrapper api)
            : this(instanceIdentity, mediator, deviceName, api, false)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ApiNdisConnectExecuter"/> class.
        /// </summary>
        /// <param name="instanceIdentity">A unique identity for the current instance</param>
        /// <param name="mediator">The IDataService mediator</param>
        /// <param name="deviceName">The device name</param>
        /// <param name="api">
        /// Instance of IApiWrapper class - used to provide API for Command processing
        /// </param>
        /// <param name="ignoreNetworkAddressChanged">A flag indicating that address change events should be discarded</param>
        internal ApiNdisConnectExecuter(Identity instanceIdentity, DataServiceMediator mediator, string deviceName, IApiWrapper api, bool ignoreNetworkAddressChanged)
            : base(instanceIdentity, mediator, deviceName, true, true, false)
        {
            // The five-argument constructor passes false here, so only callers that ask for it get
            // the base NDIS connect step.
            this.IgnoreNetworkAddressChanged = ignoreNetworkAddressChanged;
            this.ApiWrapper = api;
            // Default stop-reply timeout; subclasses can change it through the protected property.
            this.NdisDisconnectTimeout = TimeSpan.FromSeconds(30);
        }

        /// <summary>
        /// Gets or sets a value indicating whether Prevent the DHCP lease to be released on disconnect
        /// </summary>
        internal bool ShouldPreventDhcpRelease
        {
            // Forwards directly to the base PreventDhcpRelease flag and keeps no state of its own.
            get
            {
                return base.PreventDhcpRelease;
            }

            set
            {
                base.PreventDhcpRelease = value;
            }
        }

        /// <summary>
        /// Checks if the specified NetworkConnectSettings can successfully be used to start this executor
        /// </summary>
        /// <param name="settings">The settings to validate</param>
        /// <returns>A validation results collection</returns>
        public override ValidationResults CanStart(NetworkConnectSettings settings)
        {
            // An empty result collection means no validation errors, so any settings, null
            // included, are accepted here.
            return new ValidationResults();
        }
        
        /// <summary>
        /// Connects both using the NDIS adapter on the phone and the required control calls
        /// </summary>
        /// <param name="sessionContext">The session context</param>
        protected override ConnectResult NdisConnect(SessionContext<NetworkConnectSettings> sessionContext)
        {
            // Set only in the branch where the modem is not yet connected; it records whether the
            // serving system reported PS detached.
            bool attachRequired;
            // Stays None if the wrapper is null or a start succeeds without the base NDIS step;
            // becomes Skipped when already connected.
            var connectResult = new ConnectResult(ConnectMethod.None);
            // Captured by the reply handler below, so the start reply's outcome is written into
            // this local from the handler.
            bool connected = false;

            // Cleared before any attach, so a detach in a later disconnect only follows an attach
            // made in this connect.
            this.PsAttachExecuted = false;
            if (this.ApiWrapper != null)
            {
                // A null status (no matching reply, a failed result, or a reply without a status)
                // is treated as not connected below.
                ConnectionStatus? connectionStatus = this.GetConnectionStatus(sessionContext);
                // Example: a status of Disconnected or null gives false and leads to the attach
                // and start path; any other value gives true.
                this.IsAlreadyConnected = connectionStatus.HasValue && connectionStatus.Value != ConnectionStatus.Disconnected;

                if (this.IsAlreadyConnected)
                {
                    // The Skipped result is returned as is unless the base NDIS connect below
                    // replaces it.
                    connectResult = new ConnectResult(ConnectMethod.Skipped);
                    NetworkConnectSettings settings = sessionContext.Settings;
                    bool shouldreturn;

                    // With no settings the default is to succeed when already connected.
                    shouldreturn = true;

                    if (settings != null)
                    {
                        // Settings are present, so their flag decides: false leads to the
                        // AlreadyConnected error below.
                        shouldreturn = settings.ConnectionParameters.SucceedIfAlreadyConnected;
                    }

                    Tracer.Write(TraceCategory.Service, TraceEventType.Information, "Connect already connected for {0}, succeed if already connected {1}", this.ApiWrapper.FriendlyName, shouldreturn);

                    // If the interface is in connected state when trying to connect, the connect request either
                    // succeeds directly or fails
                    if (shouldreturn)
                    {
                        connected = true;
                    }
                    else
                    {
                        this.ReportErrorAndThrow(sessionContext, new ErrorCause(NetworkConnectErrorCause.Create(NetworkConnectErrorType.AlreadyConnected), "Connect requested while already connected"));
                    }
                }
                else
                {
                    Tracer.Write(TraceCategory.Service, TraceEventType.Information, "Connect for {0}, not connected, checking PS attach state", this.ApiWrapper.FriendlyName);

                    // Only a Detached state triggers an attach; any other state goes straight to
                    // the start request.
                    attachRequired = this.ApiWrapper.ServingSystem.PsAttachState == AttachState.Detached;
                    if (attachRequired)
                    {
                        // ExecuteAttach swallows its own exceptions, so a failed attach shows up
                        // only as PsAttachExecuted staying false.
                        this.ExecuteAttach(sessionContext);
                    }

                    // Reached with attach required but not done, for example when AttachDetach
                    // returned null or threw. That case is reported as a timeout, and no start
                    // request is sent.
                    if (attachRequired && !this.PsAttachExecuted)
                    {
                        // PS attach failed, so force a CS/PS connect error...
                        this.ReportErrorAndThrow(sessionContext, new ErrorCause(NetworkConnectErrorCause.Create(NetworkConnectErrorType.Timeout), "PS attach didn't succeed within allocated time"));
                    }
                    else
                    {
                        // The transaction id is captured both by the handler, to match the reply,
                        // and by ProcessStartRequest, so an abort can name the request.
                        ushort tid = this.ApiWrapper.GenerateTransactionId();
                        StartNetworkInterface startRequest = new StartNetworkInterface(tid);
                        NetworkConnectSettings sessionSettings = sessionContext.Settings;
                        // Reads ConnectionParameters from the session settings without a null
                        // check, unlike the already-connected branch.
                        ConfigureStartRequest(startRequest, sessionSettings.ConnectionParameters);
                        var qmuxReceivedHandler = new EventHandler<QmuxEventArgs>(
                            delegate(object sender, QmuxEventArgs args)
                            {
                                // Replies of other types or with other transaction ids leave the
                                // handler's result false and do not call Done.
                                connected = this.OnStartResponse(sessionContext, args, tid);
                            });
                        // Sends the start request and waits on the session context while the
                        // handler receives replies. By the time this returns, connected holds the
                        // handler's last result.
                        this.ApiWrapper.UsingDataReceivedHandler(qmuxReceivedHandler, () => this.ProcessStartRequest(sessionContext, startRequest, tid));
                    }
                }
            }

            // Falls back to a placeholder name for tracing when the wrapper has been cleared.
            FriendlyName networkInterfaceId = this.ApiWrapper != null ? this.ApiWrapper.FriendlyName : new FriendlyName("Unknown device");
            // Surfaces any error that ReportErrorAndThrow recorded on the context inside the
            // exchanges, since their catch blocks only log. It also runs when the wrapper is null.
            sessionContext.ThrowIfCancelledOrFailed();

            // When already connected and the settings allow it, connected is true. The base NDIS
            // connect then also runs and its result replaces Skipped.
            if (this.IgnoreNetworkAddressChanged && connected)
            {
                Tracer.Write(TraceCategory.Service, TraceEventType.Information, "Performing NDIS connect for {0}", networkInterfaceId);

                connectResult = base.NdisConnect(sessionContext);
            }

            Tracer.Write(TraceCategory.Service, TraceEventType.Information, "Connect for {0} done, connected {1}", networkInterfaceId, connected);
            return connectResult;
        }

        /// <summary>
        /// Disconnects both using the NDIS adapter on the phone and the required control calls
        /// </summary>
        /// <param name="sessionContext">The session context</param>
        protected override DisconnectResult NdisDisconnect(SessionContext<NetworkDisconnectSettings> sessionContext)
        {
            Tracer.Write(TraceCategory.Service, TraceEventType.Information, "Calling NdisDisconnect for {0}", this.ApiWrapper.FriendlyName);
            var disconnectResult = new DisconnectResult();
            if (this.ApiWrapper != null)
            {
                // The same status query as connect, run under the disconnect session context.
                ConnectionStatus? connectionStatus = this.GetConnectionStatus(sessionContext);
                // A null status counts as not disconnected, so it leads either to a stop request
                // or to the timeout error.
                bool disconnected = connectionStatus.HasValue && connectionStatus.Value == ConnectionStatus.Disconnected;
                // Reports to the caller whether the modem was already down before any stop
                // request.
                disconnectResult.IsAlreadyDisconnected = disconnected;

                // A stop request needs the handle from an earlier successful start. An
                // already-connected connect never sets it, so in that case the handle may still be
                // 0.
                if (!disconnected && this.PacketDataHandle != 0)
                {
                    try
                    {
                        ushort tid = this.ApiWrapper.GenerateTransactionId();
                        StopNetworkInterface stopRequest = new StopNetworkInterface(tid, this.PacketDataHandle);
                        var qmuxReceivedHandler = new EventHandler<QmuxEventArgs>(
                            delegate(object sender, QmuxEventArgs args)
                            {
                                // Only a successful stop reply with the matching transaction id
                                // sets this true.
                                disconnected = this.OnStopResponse(sessionContext, args, tid);
                            });
                        // Sends the stop request and waits up to NdisDisconnectTimeout for the
                        // handler to call Done.
                        this.ApiWrapper.UsingDataReceivedHandler(qmuxReceivedHandler, () => this.ProcessStopRequest(sessionContext, stopRequest, tid));
                    }
                    finally
                    {
                        // In finally, so the detach decision is made even if the stop exchange
                        // throws. It detaches only after a confirmed stop and only when this
                        // executer made the attach.
                        if (disconnected && this.PsAttachExecuted)
                        {
                            this.ExecuteDetach(sessionContext);
                        }
                    }
                }
                else if (!disconnected)
                {
                    // Reached when the status is not Disconnected but no handle is held, so no
                    // stop request can be built.
                    Tracer.Write(TraceCategory.Service, TraceEventType.Information, "NDIS IsAlreadyConnected {0}", this.IsAlreadyConnected);
                    // Chooses the message by how the last connect went: already connected, or
                    // started without keeping a handle.
                    string errorMsg = this.IsAlreadyConnected ? "Timeout waiting for call state to become disconnected" : "Timeout waiting for PacketDataHandle == 0";
                    this.ReportErrorAndThrow(sessionContext, new ErrorCause(ErrorCauseIdentity.Timeout, errorMsg));
                }
            }

            // Surfaces errors reported inside the stop or detach exchanges, and any cancellation.
            sessionContext.ThrowIfCancelledOrFailed();
            return disconnectResult;
        }

        /// <summary>
        /// Performs clean up of managed resources added by this class that is not disposed by the base class
        /// </summary>
        /// <param name="disposing">A value indicating whether Dispose is called.</param>
        [SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1650:ElementDocumentationMustBeSpelledCorrectly", Justification = "Reviewed. Suppression is OK here.")]
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                // Clears only the reference. After this, NdisConnect takes the null-wrapper path
                // and returns a None result.
                this.ApiWrapper = null;
            }

            base.OnDispose(disposing);
        }

        /// <summary>
        /// Gets or sets the timeout to use when waiting for disconnection events
        /// </summary>
        protected TimeSpan NdisDisconnectTimeout
        {
            get { return this.ndisDisconnectTimeout; }
            set { this.ndisDisconnectTimeout = value; }
        }

        /// <summary>
        /// Gets or sets the current packet data handle.
        /// </summary>
        /// <value>The packet data handle.</value>
        protected uint PacketDataHandle
        {
            get { return this.packetDataHandle; }
            set { this.packetDataHandle = value; }
        }

        private static void ConfigureStartRequest(StartNetworkInterface startRequest, NetworkConnectParameters networkConnectParameters)
        {
            // An APN string takes priority. Example: UmtsApn "internet" sets ApnName and leaves
            // the profile index unset.
            if (!string.IsNullOrEmpty(networkConnectParameters.UmtsApn))
            {
                startRequest.ApnName = networkConnectParameters.UmtsApn;
            }
            else
            {
                // With no APN, the request selects a stored 3GPP profile instead. Example: NdisCid
                // 2 gives ProfileIndex3Gpp 2.
                startRequest.ProfileIndex3Gpp = (byte)networkConnectParameters.NdisCid;
            }

            // Empty or null credentials and DNS strings leave the matching request fields unset.
            if (!string.IsNullOrEmpty(networkConnectParameters.UserName))
            {
                startRequest.Username = networkConnectParameters.UserName;
            }

            if (!string.IsNullOrEmpty(networkConnectParameters.Password))
            {
                startRequest.Password = networkConnectParameters.Password;
            }

            if (!string.IsNullOrEmpty(networkConnectParameters.PrimaryDnsString))
            {
                // IPAddress.Parse throws FormatException on text that is not an address. Nothing
                // in this method catches it, so it reaches NdisConnect.
                startRequest.PrimaryDnsIpv4AdressPreference = IPAddress.Parse(networkConnectParameters.PrimaryDnsString);
            }

            if (!string.IsNullOrEmpty(networkConnectParameters.SecondaryDnsString))
            {
                startRequest.SecondaryDnsIpv4AdressPreference = IPAddress.Parse(networkConnectParameters.SecondaryDnsString);
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1031", Justification = "We want no exceptions to escape to caller")]
        private void ExecuteAttach(SessionContext<NetworkConnectSettings> sessionContext)
        {
            try
            {
                // Lazily creates one settings object and reuses it for every attach made by this
                // instance.
                if (this.psAttachSettings == null)
                {
                    this.psAttachSettings = new PSAttachSettings();
                }

                // A non-null SessionResult from AttachDetach counts as an executed attach; null
                // leaves the flag false.
                this.PsAttachExecuted = ApiPsAttachDetachExecuterBase<PSAttachSettings>.AttachDetach(
                                            sessionContext.CreateWithLinkedCancellation<PSAttachSettings>(
                                            this.psAttachSettings,
                                            (ProgressReport p) =>
                                            {
                                            }),
                                            this.WriteCallback,
                                            this.ApiWrapper,
                                            attaching: true) != null;
                // A fixed half-second pause after AttachDetach returns, whatever its result,
                // before connect goes on.
                Thread.Sleep(500);
            }
            catch (Exception exception)
            {
                // Logs and swallows the error, so the caller sees the failure only through
                // PsAttachExecuted being false.
                Tracer.Write(TraceCategory.Service, TraceEventType.Critical, "ExecuteAttach for {0} error {1}", this.ApiWrapper.FriendlyName, exception);
            }
        }

        private void ExecuteDetach(SessionContext<NetworkDisconnectSettings> sessionContext)
        {
            // Lazily created and reused, like the attach settings.
            if (this.psDetachSettings == null)
            {
                this.psDetachSettings = new PSDetachSettings();
            }

            // Unlike the attach, this call has no try/catch, so an exception here propagates out
            // of the finally block in NdisDisconnect.
            SessionResult result = ApiPsAttachDetachExecuterBase<PSDetachSettings>.AttachDetach(
                sessionContext.CreateWithLinkedCancellation<PSDetachSettings>(
                this.psDetachSettings,
                (ProgressReport p) =>
                {
                }),
                this.WriteCallback,
                this.ApiWrapper,
                attaching: false);

            // A null result means the detach was not required, since the phone is already
            // detached; it is logged, not treated as an error.
            if (result == null)
            {
                Tracer.Write(TraceCategory.Service, TraceEventType.Information, "PS Detach not required, phone {0} already detached", this.ApiWrapper.DeviceIdentity);
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1031", Justification = "We want no exceptions to escape to caller")]
        private bool OnStartResponse(SessionContext<NetworkConnectSettings> sessionContext, QmuxEventArgs args, ushort tid)
        {
            bool success = false;

            if (args != null)
            {
                try
                {
                    // Any reply that is not a start network interface reply casts to null and is
                    // ignored.
                    var response = args.QmuxSdu as Response.StartNetworkInterface;

                    // Matching the transaction id keeps replies to other requests from completing
                    // this exchange.
                    if (response != null && response.TransactionId == tid)
                    {
                        Tracer.Write(TraceCategory.Service, TraceEventType.Information, "StartNetworkInterface for {0} received result {1}, {2}", this.ApiWrapper.FriendlyName, response.Result, response.ErrorCode.ToDescription());
                        if (response.Result == QmiResult.Success)
                        {
                            // Stored for the later StopNetworkInterface request; it is the only
                            // place the handle gets a non-zero value.
                            this.PacketDataHandle = response.PacketDataHandle;
                            success = true;
                        }
                        else
                        {
                            // If this throws, the catch below logs it, success stays false and
                            // Done below is skipped. The waiting side then sees that the context
                            // has failed.
                            this.ReportErrorAndThrow(sessionContext, new ErrorCause(NetworkConnectErrorCause.Create(NetworkConnectErrorType.NdisConnectError), response.ErrorCode.ToDescription()));
                        }

                        // Releases the Wait in ProcessStartRequest once a matching reply has been
                        // handled.
                        sessionContext.Done();
                    }
                }
                catch (Exception exception)
                {
                    Tracer.Write(TraceCategory.Service, TraceEventType.Critical, "OnStartResponse for {0} error {1}", this.ApiWrapper.FriendlyName, exception);
                }
            }

            return success;
        }

        [SuppressMessage("Microsoft.Design", "CA1031", Justification = "We want no exceptions to escape to caller")]
        private void ProcessStartRequest(SessionContext<NetworkConnectSettings> sessionContext, StartNetworkInterface startRequest, ushort tid)
        {
            try
            {
                Tracer.Write(TraceCategory.Service, TraceEventType.Information, "Executing StartNetworkInterface for {0}", this.ApiWrapper.FriendlyName);
                // A false return from Send means the request was not delivered and leads to the
                // send-failed error.
                if (this.ApiWrapper.Send(startRequest))
                {
                    try
                    {
                        // Waits up to 60 seconds for OnStartResponse to call Done. A false return
                        // means the wait timed out.
                        if (!sessionContext.Wait(TimeSpan.FromSeconds(60)))
                        {
                            Tracer.Write(TraceCategory.Service, TraceEventType.Information, "Timed out waiting for StartNetworkInterface response for {0}", this.ApiWrapper.FriendlyName);
                            // If ReportErrorAndThrow throws here, the inner catch below handles
                            // it, so a timeout also leads to the abort being sent.
                            this.ReportErrorAndThrow(sessionContext, new ErrorCause(NetworkConnectErrorCause.Create(NetworkConnectErrorType.Cancel), string.Empty));
                        }
                    }
                    catch (Exception exception)
                    {
                        // The context is already cancelled or failed, or SynchronousWait has timed out without a timeout check problem, send abort
                        Tracer.Write(TraceCategory.Service, TraceEventType.Critical, "Unexpected exception when waiting for StartNetworkInterface response for {0} error {1}", this.ApiWrapper.FriendlyName, exception);
                        // The abort carries its own new transaction id and names the start
                        // request's id as the one to cancel.
                        var abortRequest = new Abort(this.ApiWrapper.GenerateTransactionId(), tid);
                        this.ApiWrapper.Send(abortRequest);
                    }
                }
                else
                {
                    Tracer.Write(TraceCategory.Service, TraceEventType.Information, "Send request for {0} failed", this.ApiWrapper.FriendlyName);
                    // If this throws, the outer catch handles it, so ProcessStartRequest never
                    // lets an exception reach UsingDataReceivedHandler.
                    this.ReportErrorAndThrow(sessionContext, new ErrorCause(NetworkConnectErrorCause.Create(NetworkConnectErrorType.NdisConnectError), "Send failed"));
                }
            }
            catch (Exception exception)
            {
                Tracer.Write(TraceCategory.Service, TraceEventType.Critical, "+++ProcessStartRequest error {0}", exception);
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1031", Justification = "We want no exceptions to escape to caller")]
        private void ProcessStopRequest(SessionContext<NetworkDisconnectSettings> sessionContext, StopNetworkInterface stopRequest, ushort tid)
        {
            try
            {
                Tracer.Write(TraceCategory.Service, TraceEventType.Information, "Executing StopNetworkInterface for {0}", this.ApiWrapper.FriendlyName);
                if (this.ApiWrapper.Send(stopRequest))
                {
                    // Waits up to NdisDisconnectTimeout, 30 seconds by default, for OnStopResponse
                    // to call Done.
                    if (!sessionContext.Wait(this.NdisDisconnectTimeout))
                    {
                        Tracer.Write(TraceCategory.Service, TraceEventType.Information, "Timed out waiting for StopNetworkInterface for {0}", this.ApiWrapper.FriendlyName);
                        // On timeout the abort for the stop request is sent before the error is
                        // reported, so the abort goes out whether or not the report throws.
                        Abort abortRequest = new Abort(this.ApiWrapper.GenerateTransactionId(), tid);
                        this.ApiWrapper.Send(abortRequest);
                        // If ReportErrorAndThrow throws, the outer catch logs it; the failure
                        // shows later through ThrowIfCancelledOrFailed in NdisDisconnect.
                        this.ReportErrorAndThrow(sessionContext, new ErrorCause(NetworkConnectErrorCause.Create(NetworkConnectErrorType.Cancel), string.Empty));
                    }
                }
                else
                {
                    Tracer.Write(TraceCategory.Service, TraceEventType.Information, "Send request for {0} failed", this.ApiWrapper.FriendlyName);
                    this.ReportErrorAndThrow(sessionContext, new ErrorCause(NetworkConnectErrorCause.Create(NetworkConnectErrorType.NdisConnectError), "Send failed"));
                }
            }
            catch (Exception exception)
            {
                Tracer.Write(TraceCategory.Service, TraceEventType.Critical, "++ProcessStopRequest for {0} error {1}", this.ApiWrapper.FriendlyName, exception);
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1031", Justification = "We want no exceptions to escape to caller")]
        private bool OnStopResponse(SessionContext<NetworkDisconnectSettings> sessionContext, QmuxEventArgs args, ushort tid)
        {
            bool success = false;

            if (args != null)
            {
                try
                {
                    // Only stop network interface replies are considered; anything else casts to
                    // null.
                    var response = args.QmuxSdu as Response.StopNetworkInterface;

                    if (response != null && response.TransactionId == tid)
                    {
                        Tracer.Write(TraceCategory.Service, TraceEventType.Information, "StopNetworkInterface for {0}", this.ApiWrapper.FriendlyName);
                        if (response.Result == QmiResult.Success)
                        {
                            // Clearing the handle means a later disconnect no longer sends a stop
                            // request unless a new start sets a fresh handle.
                            this.PacketDataHandle = 0;
                            success = true;
                        }
                        else
                        {
                            Tracer.Write(TraceCategory.Service, TraceEventType.Critical, "OnStopResponse for {0} failed error {1}", this.ApiWrapper.FriendlyName, response.ErrorCode.ToDescription());
                            // A failed stop is reported with the Timeout error type. If this
                            // throws, the catch below logs it and Done is skipped.
                            this.ReportErrorAndThrow(sessionContext, new ErrorCause(NetworkConnectErrorCause.Create(NetworkConnectErrorType.Timeout), response.ErrorCode.ToDescription()));
                        }

                        // Releases the Wait in ProcessStopRequest.
                        sessionContext.Done();
                    }
                }
                catch (Exception exception)
                {
                    Tracer.Write(TraceCategory.Service, TraceEventType.Critical, "OnStopResponse for {0} error {1}", this.ApiWrapper.FriendlyName, exception);
                }
            }

            return success;
        }

        /// <summary>
        /// Generic over the settings type so that both the connect and the disconnect session
        /// contexts can run the same query.
        /// </summary>
        private ConnectionStatus? GetConnectionStatus<TSetting>(SessionContext<TSetting> sessionContext) where TSetting : ServiceSettings
        {
            // Stays null unless OnStatusResponse sets it from a matching, successful reply.
            ConnectionStatus? connectionStatus = null;
            ushort tid = this.ApiWrapper.GenerateTransactionId();
            GetPacketServiceStatus statusRequest = new GetPacketServiceStatus(tid);
            var qmuxReceivedHandler = new EventHandler<QmuxEventArgs>(
                delegate(object sender, QmuxEventArgs args)
                {
                    // The handler writes into the captured local. The value read after the call is
                    // therefore the last matching reply's status, or null.
                    connectionStatus = this.OnStatusResponse(sessionContext, args, tid);
                });
            // The status request's id is not passed to ProcessStatusRequest, so a timed-out status
            // query sends no abort.
            this.ApiWrapper.UsingDataReceivedHandler(qmuxReceivedHandler, () => this.ProcessStatusRequest(sessionContext, statusRequest));

            Tracer.Write(TraceCategory.Service, TraceEventType.Information, "GetConnectionStatus {0} {1}", this.ApiWrapper.FriendlyName, connectionStatus.HasValue ? connectionStatus.Value.ToString() : "undefined");

            return connectionStatus;
        }

        [SuppressMessage("Microsoft.Design", "CA1031", Justification = "We want no exceptions to escape to caller")]
        private void ProcessStatusRequest<TSetting>(SessionContext<TSetting> sessionContext, GetPacketServiceStatus statusRequest) where TSetting : ServiceSettings
        {
            try
            {
                Tracer.Write(TraceCategory.Service, TraceEventType.Information, "Executing GetConnectionStatus for {0}", this.ApiWrapper.FriendlyName);
                if (this.ApiWrapper.Send(statusRequest))
                {
                    try
                    {
                        // Uses the same fixed 60-second limit as the start request, not
                        // NdisDisconnectTimeout, even when run from disconnect.
                        if (!sessionContext.Wait(TimeSpan.FromSeconds(60)))
                        {
                            Tracer.Write(TraceCategory.Service, TraceEventType.Information, "Timed out waiting for GetConnectionStatus for {0}", this.ApiWrapper.FriendlyName);
                            // If this throws, the inner catch only logs it, unlike the start path,
                            // which also sends an abort.
                            this.ReportErrorAndThrow(sessionContext, new ErrorCause(NetworkConnectErrorCause.Create(NetworkConnectErrorType.Cancel), string.Empty));
                        }
                    }
                    catch (Exception exception)
                    {
                        // The context is already cancelled or failed, or SynchronousWait has timed out without a timeout check problem
                        Tracer.Write(TraceCategory.Service, TraceEventType.Critical, "Unexpected exception when waiting for GetConnectionStatus response for {0} error {1}", this.ApiWrapper.FriendlyName, exception);
                    }
                }
                else
                {
                    Tracer.Write(TraceCategory.Service, TraceEventType.Information, "Send request for {0} failed", this.ApiWrapper.FriendlyName);
                    // A send failure is reported as an NdisConnectError even when the query runs
                    // for a disconnect.
                    this.ReportErrorAndThrow(sessionContext, new ErrorCause(NetworkConnectErrorCause.Create(NetworkConnectErrorType.NdisConnectError), "Send failed"));
                }
            }
            catch (Exception exception)
            {
                Tracer.Write(TraceCategory.Service, TraceEventType.Critical, "ProcessStatusRequest for {0} error {1}", this.ApiWrapper.FriendlyName, exception);
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1031", Justification = "We want no exceptions to escape to caller")]
        private ConnectionStatus? OnStatusResponse<TSetting>(SessionContext<TSetting> sessionContext, QmuxEventArgs args, ushort tid) where TSetting : ServiceSettings
        {
            ConnectionStatus? connectionStatus = null;

            if (args != null)
            {
                try
                {
                    // Only packet service status replies are considered.
                    var response = args.QmuxSdu as Response.GetPacketServiceStatus;

                    if (response != null && response.TransactionId == tid)
                    {
                        Tracer.Write(TraceCategory.Service, TraceEventType.Information, "GetConnectionStatus response {0} {1} {2}", this.ApiWrapper.FriendlyName, response.Result, response.ConnectionStatus.HasValue ? response.ConnectionStatus.Value.ToString() : "undefined");
                        if (response.Result == QmiResult.Success)
                        {
                            // A successful reply can still carry no status, in which case the
                            // result stays null.
                            connectionStatus = response.ConnectionStatus;
                        }
                        else
                        {
                            // If this throws, the catch below logs it, the status stays null and
                            // Done is skipped, so the caller treats the modem as not connected.
                            this.ReportErrorAndThrow(sessionContext, new ErrorCause(NetworkConnectErrorCause.Create(NetworkConnectErrorType.NdisConnectError), response.ErrorCode.ToDescription()));
                        }

                        // Releases the Wait in ProcessStatusRequest after a matching reply.
                        sessionContext.Done();
                    }
                }
                catch (Exception exception)
                {
                    Tracer.Write(TraceCategory.Service, TraceEventType.Critical, "OnStatusResponse for {0} error {1}", this.ApiWrapper.FriendlyName, exception);
                }
            }

            return connectionStatus;
        }

        /// <summary>
        /// Null after Dispose, and tested for null in NdisConnect and NdisDisconnect.
        /// </summary>
        private IApiWrapper ApiWrapper
        {
            get { return this.apiWrapper; }
            set { this.apiWrapper = value; }
        }

        /// <summary>
        /// Set only by ExecuteAttach and by the reset at the start of NdisConnect.
        /// </summary>
        private bool PsAttachExecuted
        {
            get { return this.psAttachExecuted; }
            set { this.psAttachExecuted = value; }
        }

        /// <summary>
        /// Written only by NdisConnect from the status query.
        /// </summary>
        private bool IsAlreadyConnected
        {
            get { return this.isAlreadyConnected; }
            set { this.isAlreadyConnected = value; }
        }

        /// <summary>
        /// Set once from the constructor argument.
        /// </summary>
        private bool IgnoreNetworkAddressChanged
        {
            get { return this.ignoreNetworkAddressChanged; }
            set { this.ignoreNetworkAddressChanged = value; }
        }
    }
}
