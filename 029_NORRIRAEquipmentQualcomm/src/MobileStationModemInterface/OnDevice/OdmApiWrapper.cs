/*
 * Wraps a Qualcomm modem's QMI services behind an on-device diagnostic data link: requests go out
 * through OdmDataLinkMediator on modem control port 16, and answers come back as intercepted
 * payloads. Initialize resets modem control and connects each service type, then registers a log
 * intercept. OnSduDataReceived parses that log data into QmuxSdu messages, lets CheckMessage
 * update the cached serving system and call state, and raises DataReceived. Synchronous exchanges
 * attach a temporary handler through UsingDataReceivedHandler, send, and block on a
 * ManualResetEvent with a timeout. The CODE_ANALYSIS symbol keeps the SuppressMessage attributes
 * in the build, because that attribute is conditional on it.
 */
#define CODE_ANALYSIS

using System;
using System.Collections.Generic;
using System.Threading;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.OnDevice.DataLinks;
using NORRIRA.Equipment.OnDevice.Messages.ModemControl.Requests;
using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService;
using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.VoiceService;
using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.VoiceService.Indication;
using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.VoiceService.Request;

namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.OnDevice {
    using Data = NORRIRA.Core.Data;
    internal class OdmApiWrapper : IApiWrapper {
        /// <summary>
        /// Sentinel stored in callId until a call status or call info response supplies a real id;
        /// it lies outside the byte range that CallId returns.
        /// </summary>
        private const short UnknownId = -1;
        private const int MajorVersion = 1;
        private const int MinorVersion = 17;
        /// <summary>
        /// Port on which every modem control request is sent; the constructor also casts it to the
        /// context id that the intercepts filter on.
        /// </summary>
        private const ushort ModemControlPort = 16;

        private EventHandler<EventArgs> callStateChanged;
        private readonly OdmDataLinkMediator mediator;
        /// <summary>
        /// Service types whose connect request got a success response; Send forwards an SDU only
        /// when its service type is in this set, and Stop clears it.
        /// </summary>
        private readonly HashSet<ServiceType> connectedServiceTypes;
        /// <summary>
        /// Guards transactionId so that concurrent callers never receive the same id.
        /// </summary>
        private readonly object tidLock;
        private ushort transactionId;
        private short callId;
        private CallState callState;
        private readonly InterceptSpecification connectResponseSuccess;
        private readonly InterceptSpecification connectResponseFailure;
        private readonly InterceptSpecification sduLogData;
        /// <summary>
        /// The reset and connect specifications are registered only while ResetModemControl or
        /// InitializeServiceType is waiting for a reply, and removed in their finally blocks.
        /// </summary>
        private readonly InterceptSpecification resetResponseSuccess;
        private readonly InterceptSpecification resetResponseFailure;
        private ServingSystemInformation servingSystem;

        // The constructor stood nowhere (ApiWrapperFactory passes these three). The modem control service's answers are
        // intercepted on its port (the context the connect and reset requests are sent on): the connect and reset
        // responses, success and failure, and the QMI messages it logs (its data operation).
        internal OdmApiWrapper(FriendlyName friendlyName, string deviceIdentity, OdmDataLinkMediator mediator) {
            FriendlyName = friendlyName;
            DeviceIdentity = deviceIdentity;
            this.mediator = mediator;
            connectedServiceTypes = new HashSet<ServiceType>();
            tidLock = new object();
            callId = UnknownId;
            callState = CallState.Unknown;
            // A default instance keeps ServingSystem non-null until the first serving system
            // response or indication replaces it.
            servingSystem = new ServingSystemInformation();
            var serviceId = NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.ModemControl;
            var contextId = (NORRIRA.Decoder.Messages.OnDeviceGeneral.ContextId)ModemControlPort;
            // All five specifications share the modem control service and port 16 context, and
            // differ only in message type and operation, so each reply kind reaches its own
            // handler.
            connectResponseSuccess = InterceptSpecification.Create(serviceId, contextId, NORRIRA.Equipment.OnDevice.Messages.Enums.MessageType.ResponseSuccess, NORRIRA.Equipment.OnDevice.Messages.ModemControl.Enums.OperationIdModemControl.ModemControlConnect);
            connectResponseFailure = InterceptSpecification.Create(serviceId, contextId, NORRIRA.Equipment.OnDevice.Messages.Enums.MessageType.ResponseFailure, NORRIRA.Equipment.OnDevice.Messages.ModemControl.Enums.OperationIdModemControl.ModemControlConnect);
            resetResponseSuccess = InterceptSpecification.Create(serviceId, contextId, NORRIRA.Equipment.OnDevice.Messages.Enums.MessageType.ResponseSuccess, NORRIRA.Equipment.OnDevice.Messages.ModemControl.Enums.OperationIdModemControl.ServiceReset);
            resetResponseFailure = InterceptSpecification.Create(serviceId, contextId, NORRIRA.Equipment.OnDevice.Messages.Enums.MessageType.ResponseFailure, NORRIRA.Equipment.OnDevice.Messages.ModemControl.Enums.OperationIdModemControl.ServiceReset);
            // Log messages of the send-data operation carry the QMI SDUs the modem emits; this
            // intercept stays registered from a successful Initialize until Stop.
            sduLogData = InterceptSpecification.Create(serviceId, contextId, NORRIRA.Equipment.OnDevice.Messages.Enums.MessageType.Log, NORRIRA.Equipment.OnDevice.Messages.ModemControl.Enums.OperationIdModemControl.SendModemControlData);
        }

        /// <summary> Initializes the wapper </summary>
        /// <returns> true if initialisation was successful else false </returns>
        public bool IsSupported() {
            // Initialize returns at once when already initialized, so repeated probes do not reset
            // the modem again.
            bool supported = Initialize();

            if (supported) {
                using (var done = new ManualResetEvent(false)) {
                    // Any NAS GetServingSystem response signals completion; the transaction id is
                    // not compared, so a response to another request also counts.
                    EventHandler<QmuxEventArgs> dataReceivedHandler = (sender, e) => {
                        if (e != null && e.QmuxSdu != null && e.QmuxSdu.ServiceType == ServiceType.Nas) {
                            var servingSystemMessage = e.QmuxSdu as NetworkAccessService.Response.GetServingSystem;

                            if (servingSystemMessage != null) {
                                supported = true;
                                done.Set();
                            }
                        }
                    };

                    // The handler is attached before the request is sent, so a fast response is
                    // not missed; WaitOne gives up after 5 seconds and its result is ignored, so
                    // supported stays whatever Initialize returned.
                    UsingDataReceivedHandler(dataReceivedHandler, () => {
                        Send(new NetworkAccessService.Request.GetServingSystem(GenerateTransactionId()));
                        done.WaitOne(TimeSpan.FromSeconds(5), false);
                    });
                }
            }
            return supported;
        }

        /// <summary> Generate transaction Id </summary>
        /// <returns> transaction id </returns>
        public ushort GenerateTransactionId() {
            lock (tidLock) {
                // Wrap-around skips zero: at 65535 the counter resets to 0 and the pre-increment
                // returns 1, so ids always lie in 1..65535.
                if (transactionId == ushort.MaxValue) {
                    transactionId = 0;
                }
                return ++transactionId;
            }
        }

        /// <summary> Initializes the wapper </summary>
        /// <returns> true if initialisation was successful else false </returns>
        public bool Initialize() {
            bool result = true;
            if (IsInitialized) {
                return result;
            }
            // The reset must succeed before any service is connected; if it fails, no service type
            // is attempted and result stays false.
            result = ResetModemControl();
            if (result) {
                // NAS, WDS and DMS failures are combined into result, while the voice connect
                // result is discarded, so a modem without a voice service still initializes.
                result &= InitializeServiceType(ServiceType.Nas);
                result &= InitializeServiceType(ServiceType.Wds);
                result &= InitializeServiceType(ServiceType.Dms);
                InitializeServiceType(ServiceType.Voice);
            }
            // IsInitialized is set before the IndicationRegister send below, because Send(QmuxSdu)
            // would otherwise call Stop and Initialize again.
            IsInitialized = result;
            if (result) {
                // Log data is intercepted only after initialization succeeds, which is the path on
                // which OnSduDataReceived turns incoming payloads into DataReceived events.
                AddIntercept(sduLogData, OnSduDataReceived);
                Send(new NetworkAccessService.Request.IndicationRegister(GenerateTransactionId()));
            }
            return result;
        }

        /// <summary> Stops the wrapper </summary>
        public void Stop() {
            // The log intercept is removed first, so no SDU is dispatched while services are being
            // disconnected.
            RemoveIntercept(sduLogData);
            foreach (ServiceType serviceType in connectedServiceTypes) {
                // Each connected service type gets one disconnect request on port 16; these go
                // through the BaseModemControlRequest overload, which skips the initialization
                // check.
                Send(new ModemControlDisconnectRequest(ModemControlPort, (byte)serviceType));
            }
            connectedServiceTypes.Clear();
            IsInitialized = false;
        }

        /// <summary> Sends a given <see cref="QmuxSdu"/> onto the modem </summary>
        /// <param name="sdu">sdu</param>
        /// <returns></returns>
        public bool Send(QmuxSdu sdu) {
            if (!IsInitialized) {
                // When not initialized, Send tears down and reinitializes first; even if that
                // fails, the connected-set check below still decides whether the SDU is sent.
                Stop();
                Initialize();
            }

            bool result = false;
            if (connectedServiceTypes.Contains(sdu.ServiceType)) {
                // The SDU's raw bytes are wrapped in a modem control data request tagged with the
                // service type byte, for example Nas, and sent on port 16.
                result = mediator.SendOdmRequest(
                    new SendModemControlDataRequest(ModemControlPort, (byte)sdu.ServiceType, sdu.Data.GetInternalData()));
                // The frame logger sees the outgoing SDU whether or not the mediator reported
                // success; copying the delegate to a local keeps the null check and the call
                // consistent.
                var frameLogger = FrameLogger;
                if (frameLogger != null) {
                    frameLogger(sdu);
                }
            } else {
                Tracer.Write(TraceCategory.Data, TraceEventType.Error, "Unable to find current client identifier for service type '{0}'", sdu.ServiceType.ToString());
            }
            return result;
        }

        /// <summary>
        /// Attaches handler to DataReceived only for the duration of action; the finally block
        /// always detaches it, and only ObjectDisposedException is caught and traced, while any
        /// other exception propagates.
        /// </summary>
        public void UsingDataReceivedHandler(EventHandler<QmuxEventArgs> handler, Action action) {
            DataReceived += handler;
            try {
                action();
            } catch (ObjectDisposedException o) {
                Tracer.Write(TraceCategory.Data, TraceEventType.Error, "Object disposed exception : {0}", o.ToString());
            } finally {
                DataReceived -= handler;
            }
        }

        /// <summary> True if the wrapper is initialized (else try to reinit the wrapper)</summary>
        public bool IsInitialized { get; private set; }

        /// <summary> Delegate to log frame </summary>
        public Action<QmuxSdu> FrameLogger { get; set; }

        /// <summary>
        /// Friendly name
        /// </summary>
        public FriendlyName FriendlyName { get; private set; }

        /// <summary>
        /// Device identity
        /// </summary>
        public string DeviceIdentity { get; private set; }

        /// <summary>
        /// stores latest serving system
        /// </summary>
        public ServingSystemInformation ServingSystem {
            get { return servingSystem; }
            private set { servingSystem = value; }
        }

        /// <summary> Call Id </summary>
        byte IApiWrapper.CallId {
            get {
                // Reading the id may block for up to 5 seconds while FindCallInfo queries the
                // modem; an id still unknown afterwards is reported as 0.
                if (callId == UnknownId) {
                    Tracer.Write(TraceCategory.Data, TraceEventType.Verbose, "Call Id is not found and trying to get call info");
                    FindCallInfo();
                }

                return callId != UnknownId ? (byte)callId : (byte)0;
            }
        }

        /// <summary> Callstate </summary>
        CallState IApiWrapper.CallState {
            get {
                // Like CallId, an Unknown state triggers a blocking GetAllCallInfo query, and
                // Unknown is returned if no successful response arrives in time.
                if (callState == CallState.Unknown) {
                    Tracer.Write(TraceCategory.Data, TraceEventType.Verbose, "Call state is not found and trying to get call info");
                    FindCallInfo();
                }
                return callState;
            }
        }

        /// <returns> version supported by on-device diagnostic </returns>
        public Version GetVersionForService(ServiceType serviceType) {
            // The same version is returned for every service type; the argument is not consulted.
            return new Version(MajorVersion, MinorVersion);
        }

        /// <summary>
        /// Event raised on call state change only if the call info is available from the modem
        /// </summary>
        public event EventHandler<EventArgs> CallStateChanged {
            add {
                // Subscribing is lock-free: the combined delegate is swapped in only if the field
                // still holds the value read, and the loop retries when another thread changed it
                // in between.
                EventHandler<EventArgs> callStateChangedHandler = callStateChanged;
                EventHandler<EventArgs> previous;
                do {
                    previous = callStateChangedHandler;
                    EventHandler<EventArgs> combined = (EventHandler<EventArgs>)Delegate.Combine(previous, value);
                    callStateChangedHandler = Interlocked.CompareExchange(ref callStateChanged, combined, previous);
                } while (callStateChangedHandler != previous);
            }
            remove {
                // Removal uses the same compare-and-swap retry loop, so concurrent add and remove
                // calls cannot lose each other's changes.
                EventHandler<EventArgs> callStateChangedHandler = callStateChanged;
                EventHandler<EventArgs> previous;
                do {
                    previous = callStateChangedHandler;
                    EventHandler<EventArgs> removed = (EventHandler<EventArgs>)Delegate.Remove(previous, value);
                    callStateChangedHandler = Interlocked.CompareExchange(ref callStateChanged, removed, previous);
                } while (callStateChangedHandler != previous);
            }
        }

        /// <summary>
        /// Using Odm Message received handler
        /// </summary>
        /// <param name="handler"></param>
        /// <param name="action"></param>
        public void UsingDataReceivedHandler(EventHandler<OdmMessageEventArgs> handler, Action action) {
            // Same pattern as the QmuxEventArgs overload, but for InternalDataReceived, which
            // carries only the success or failure of connect and reset replies.
            InternalDataReceived += handler;
            try {
                action();
            } catch (ObjectDisposedException o) {
                Tracer.Write(TraceCategory.Data, TraceEventType.Error, "Object disposed exception : {0}", o.ToString());
            } finally {
                InternalDataReceived -= handler;
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Catch 'em all")]
        private bool InitializeServiceType(ServiceType serviceType) {
            // Connecting twice is avoided: a service type already in the set reports success
            // without sending anything.
            if (connectedServiceTypes.Contains(serviceType)) {
                Tracer.Write(TraceCategory.Data, TraceEventType.Verbose, "Service type '{0}' is already initialized", serviceType.ToString());
                return true;
            }

            bool result = false;
            try {
                // The connect response intercepts route success and failure replies through
                // OnOdmConnectSuccess and OnOdmConnectFailure into InternalDataReceived, where the
                // handler below consumes them.
                AddIntercept(connectResponseSuccess, OnOdmConnectSuccess);
                AddIntercept(connectResponseFailure, OnOdmConnectFailure);

                EventHandler<OdmMessageEventArgs> internalDataReceivedHandler = null;
                Action usingDataReceivedHandler = null;

                using (var done = new ManualResetEvent(false)) {
                    internalDataReceivedHandler = (sender, args) => {
                        OdmMessageStatus odmMessageStatus = args.Value;
                        if (odmMessageStatus.Success) {
                            // Only a success reply records the service type as connected; a
                            // failure reply is traced and done stays unset, so the wait runs its
                            // full 2000 ms and returns false.
                            AddClientId(serviceType);
                            done.Set();
                        } else {
                            Tracer.Write(TraceCategory.Data, TraceEventType.Error, "Response failure received for service type '{0}'",
                                serviceType.ToString());
                        }
                    };

                    usingDataReceivedHandler = () => {
                        // This uses the BaseModemControlRequest overload, which has no
                        // initialization check, so connecting from inside Initialize does not
                        // re-enter Initialize.
                        result = Send(new ModemControlConnectRequest(ModemControlPort, (byte)serviceType));
                        if (result)
                            result = done.WaitOne(2000);
                    };

                    UsingDataReceivedHandler(internalDataReceivedHandler, usingDataReceivedHandler);
                }
            } catch (Exception exception) {
                Tracer.Write(TraceCategory.Data, TraceEventType.Verbose, "Exception while initializing service type '{0}', Exception message : {1}",
                    serviceType.ToString(), exception.Message);
            } finally {
                // The connect intercepts are removed on every path, so later connect replies have
                // no handler until the next InitializeServiceType call adds them again.
                RemoveIntercept(connectResponseSuccess);
                RemoveIntercept(connectResponseFailure);
            }
            return result;
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Catch 'em all")]
        private bool ResetModemControl() {
            bool result = false;
            try {
                // The reset follows the same pattern as a service connect: temporary intercepts, a
                // handler that sets done on success, a send, then a wait of at most 2000 ms.
                AddIntercept(resetResponseSuccess, OnOdmResetSuccess);
                AddIntercept(resetResponseFailure, OnOdmResetFailure);

                EventHandler<OdmMessageEventArgs> internalDataReceivedHandler = null;
                Action usingDataReceivedHandler = null;

                using (var done = new ManualResetEvent(false)) {
                    internalDataReceivedHandler = (sender, args) => {
                        OdmMessageStatus odmMessageStatus = args.Value;
                        if (odmMessageStatus.Success) {
                            done.Set();
                        }
                    };

                    usingDataReceivedHandler = () => {
                        // Sent through the direct mediator overload, so the reset does not trigger
                        // the reinitialization path of Send(QmuxSdu).
                        result = Send(new ModemControlResetRequest(ModemControlPort));
                        if (result)
                            result = done.WaitOne(2000);
                    };

                    UsingDataReceivedHandler(internalDataReceivedHandler, usingDataReceivedHandler);
                }
            } catch (Exception exception) {
                Tracer.Write(TraceCategory.Data, TraceEventType.Verbose, "Exception while handling reset modem control, Exception message : {0}", exception.Message);
            } finally {
                RemoveIntercept(resetResponseSuccess);
                RemoveIntercept(resetResponseFailure);
            }
            return result;
        }

        /// <summary> Add the <paras name="serviceType"/> id to the list </summary>
        /// <param name="serviceType">type of service</param>
        private void AddClientId(ServiceType serviceType) {
            // HashSet.Add returns false for a duplicate, which only produces a verbose trace; the
            // set is unchanged.
            if (!connectedServiceTypes.Add(serviceType)) {
                Tracer.Write(TraceCategory.Data, TraceEventType.Verbose, "Unable to store client id for service type '{0}'",
                    serviceType);
            }
        }

        private void AddIntercept(InterceptSpecification intercept, Action<Data> dataReceiver) {
            mediator.AddIntercept(intercept.ServiceId, intercept.ContextId, intercept.MessageType, intercept.OperationId, dataReceiver);
        }

        private void RemoveIntercept(InterceptSpecification intercept) {
            mediator.RemoveIntercept(intercept.ServiceId, intercept.ContextId, intercept.MessageType, intercept.OperationId);
        }

        /// <summary> Sends a request to OnDevice diagnostic </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        private bool Send(BaseModemControlRequest request) {
            // Forwards the request to the mediator without the initialization or connected-service
            // checks that the QmuxSdu overload applies.
            return mediator.SendOdmRequest(request);
        }

        private event EventHandler<QmuxEventArgs> DataReceived;
        private event EventHandler<OdmMessageEventArgs> InternalDataReceived;

        private void OnOdmConnectSuccess(Data payload) {
            RaiseInternalDataReceived(new OdmMessageStatus(true));
        }

        private void OnOdmConnectFailure(Data payload) {
            RaiseInternalDataReceived(new OdmMessageStatus(false));
        }

        private void OnOdmResetSuccess(Data payload) {
            RaiseInternalDataReceived(new OdmMessageStatus(true));
        }

        private void OnOdmResetFailure(Data payload) {
            RaiseInternalDataReceived(new OdmMessageStatus(false));
        }

        private void RaiseInternalDataReceived(OdmMessageStatus odmMessageStatus) {
            var odmMessageReceived = InternalDataReceived;
            if (odmMessageReceived != null) {
                odmMessageReceived(this, new OdmMessageEventArgs(odmMessageStatus));
            }
        }

        private void OnSduDataReceived(Data data) {
            // The payload starts with two little-endian 32-bit fields, a service type and an SDU
            // length, followed by the SDU bytes that the cursor is left pointing at.
            var cursor = new Cursor<byte>(data.Count, false);

            // Only the low byte of the first field is used as the service type.
            var serviceType = (ServiceType)(byte)DataBitConverter.ToUInt32LittleEndian(data, cursor);
            var sduLength = (int)DataBitConverter.ToUInt32LittleEndian(data, cursor);
            // Payloads with a zero length or a length beyond the remaining bytes are dropped; for
            // example, after the 8 header bytes a length of 20 with 20 bytes left is accepted,
            // while 21 is rejected.
            if (sduLength <= 0 || sduLength > cursor.ArrayItemsLeft) {
                return;
            }
            byte[] payload = data.GetData(cursor.ArrayIndex, sduLength).GetInternalData();
            QmuxSdu sdu = MessageFactory.CreateMessage(serviceType, payload, payload.Length);

            // Cached serving system and call state are updated before the frame logger and
            // DataReceived subscribers see the SDU, so a subscriber that reads them afterwards
            // gets the new values.
            CheckMessage(serviceType, sdu);
            // A payload that MessageFactory could not turn into a message stops here, so neither
            // the logger nor the subscribers are called.
            if (sdu == null)
                return;

            var frameLogger = FrameLogger;
            if (frameLogger != null) {
                frameLogger(sdu);
            }

            var dataReceived = DataReceived;
            if (dataReceived != null) {
                dataReceived(this, new QmuxEventArgs(sdu));
            }
        }

        private void CheckMessage(ServiceType serviceType, QmuxSdu sdu) {
            if (sdu != null) {
                switch (serviceType) {
                    case ServiceType.Nas:
                        var nasMessage = sdu as NetworkAccessService.Message;
                        // Only NAS messages whose identity is GetServingSystem update the cache;
                        // OnServingSystemMessage then handles either the indication or the
                        // response form.
                        if (nasMessage != null && nasMessage.NASIdentity == NetworkAccessService.MessageIdentity.GetServingSystem) {
                            OnServingSystemMessage(nasMessage);
                        }
                        break;
                    case ServiceType.Voice:
                        var voiceMessage = sdu as VoiceService.Message;
                        if (voiceMessage != null) {
                            // Only the all-call-status indication changes call state here; other
                            // voice messages pass through to subscribers untouched.
                            if (voiceMessage.VoiceIdentity == VoiceService.MessageIdentity.AllCallStatusInd)
                                OnAllCallStatusInd(voiceMessage);
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        private void OnAllCallStatusInd(VoiceService.Message voiceMessage) {
            var allCallStatus = voiceMessage as VoiceAllCallStatus;
            if (allCallStatus != null) {
                // The id is stored before SetCallState raises CallStateChanged, so handlers that
                // read CallId see the id that goes with the new state.
                callId = allCallStatus.CallId;
                SetCallState(allCallStatus.CallState);
                return;
            }
            Tracer.Write(TraceCategory.Data, TraceEventType.Verbose, "Invalid All Call Status message on {0}", FriendlyName, voiceMessage);
        }

        private void OnServingSystemMessage(NetworkAccessService.Message servingSytem) {
            if (servingSytem != null) {
                // Indications and responses carry the serving system in different message classes,
                // so each form is cast to its own type before a new ServingSystemInformation
                // replaces the cached one.
                if (servingSytem.MessageType == MessageType.Indication) {
                    var servingSystemIndication = servingSytem as NetworkAccessService.Indication.ServingSystem;
                    if (servingSystemIndication != null) {
                        ServingSystem = new ServingSystemInformation(servingSystemIndication);
                        Tracer.Write(TraceCategory.Data, TraceEventType.Verbose, "Serving system on {0} : {1}", FriendlyName, ServingSystem.ToString());
                    }
                } else if (servingSytem.MessageType == MessageType.Response) {
                    var servingSystemResponse = servingSytem as NetworkAccessService.Response.GetServingSystem;
                    if (servingSystemResponse != null) {
                        ServingSystem = new ServingSystemInformation(servingSystemResponse);
                        Tracer.Write(TraceCategory.Data, TraceEventType.Verbose, "Serving system on {0} : {1}", FriendlyName, ServingSystem.ToString());
                    }
                }
            }
        }

        private void FindCallInfo() {
            using (var done = new ManualResetEvent(false)) {
                // Calls go through the interface, so Send and UsingDataReceivedHandler resolve to
                // the QmuxSdu overloads, and the request passes the initialization and
                // connected-service checks.
                var ioPort = this as IApiWrapper;
                ushort tid = ioPort.GenerateTransactionId();
                var request = new GetAllCallInfo(tid);

                EventHandler<QmuxEventArgs> dataReceived = (sender, e) => {
                    if (e != null) {
                        var response = e.QmuxSdu as VoiceService.Response.GetAllCallInfo;
                        // Only the GetAllCallInfo response with this request's transaction id
                        // completes the wait; other SDUs arriving on the handler are traced as
                        // invalid.
                        if (response != null && response.TransactionId == tid) {
                            if (response.Result == Result.Success) {
                                Tracer.Write(TraceCategory.Data, TraceEventType.Information, "Active call id : {0} and call state {1}", response.CallId, response.CallState);
                                callId = response.CallId;
                                SetCallState(response.CallState);
                            } else {
                                Tracer.Write(TraceCategory.Data, TraceEventType.Information, "Error finding call info");
                            }
                            // done is set on both success and error results, so an error reply
                            // ends the wait early and leaves the cached call id and state
                            // unchanged.
                            done.Set();
                        } else {
                            Tracer.Write(TraceCategory.Data, TraceEventType.Information, "Response is invalid");
                        }
                    } else {
                        Tracer.Write(TraceCategory.Data, TraceEventType.Warning, "Response received for GetAllCallInfo is empty on {0}.", FriendlyName);
                    }
                };

                ioPort.UsingDataReceivedHandler(dataReceived, () => {
                    ioPort.Send(request);
                    // The wait is capped at 5 seconds and its result is ignored; the callers read
                    // callId and callState afterwards to see whether a response arrived.
                    done.WaitOne(TimeSpan.FromSeconds(5), false);
                });
            }
        }

        private void SetCallState(CallState callState) {
            // The field is updated before the event is raised, so handlers that read CallState see
            // the new value.
            this.callState = callState;
            callStateChanged(this, new EventArgs());
        }
    }
}
