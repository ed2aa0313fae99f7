/*
 * Receives Windows Mobile Broadband (mbnapi) callbacks for connections, interfaces, the interface
 * manager, radio, registration and signal, and turns them into trace lines and three events. The
 * constructor subscribes the sink to all six event groups through IMobileBroadbandApiEvents, and
 * disposing with disposing true unsubscribes them all again. Most handlers first filter by
 * InterfaceId, then read device state and map enum or numeric values to text through static lookup
 * tables. Only connect completion, disconnect completion and packet-service changes reach
 * listeners; the other callbacks are only traced, and ExceptionsIgnored drops lookup or
 * device-query failures.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Core;
using NORRIRA.Equipment.Data.NetworkConnect.MobileBroadband;
using NORRIRA.Core.Trace;
using mbnapi;

namespace NORRIRA.Equipment.Data.NetworkConnect
{
    /// <summary>
    /// Acts as the callback object for every mbnapi event interface it implements, so a single
    /// instance handles all notifications for one watched interface (or for all interfaces while
    /// InterfaceId is empty).
    /// </summary>
    internal class MobileBroadbandEventSink : IDisposableImpl,
        IMbnConnectionEvents,
        IMbnInterfaceManagerEvents,
        IMbnInterfaceEvents,
        IMbnRadioEvents,
        IMbnRegistrationEvents,
        IMbnSignalEvents
    {
        /// <summary>
        /// Maps nonzero codes from GetActivationNetworkError to readable text; a code missing here
        /// is still traced as a number, just without a text line.
        /// </summary>
        private static readonly Dictionary<uint, string> NetworkRejectCauseTexts = new Dictionary<uint, string>
        {
            { 26, "GMM Registration failure. Retry internally initiated by the MT" },
            { 30, "OTASP Connect and Commit failed" },
            { 31, "Current CDMA System is unavailable during OTASP" },
            { 32, "Current CDMA System is unavailable during OTASP" },
            { 33, "Configuration Unable to Commit" },
            { 34, "OTASP Success Security Update Required" },
            { 41, "OTASP SPL Rejected" },
            { 42, "OTASP MIN Rejected" },
            { 43, "OTASP MDN Rejected" },
            { 44, "OTASP IMSI Rejected" },
            { 45, "OTASP Global challenge Failed" },
            { 46, "OTASP Security Failure" },
            { 48, "Carrier Identifier in the PRL is not correct" },
            { 56, "dentifier in the HSPD is different" },
            { 60, "Unspecified Failure" },
            { 65, "GW time out" }
        };

        /// <summary>
        /// GetDataClassInfo treats these keys as bit flags, so one current data class value can
        /// match and list several entries.
        /// </summary>
        private static readonly Dictionary<MBN_DATA_CLASS, string> MobileBroadbandDataClassTexts = new Dictionary<MBN_DATA_CLASS, string>
        {
            { MBN_DATA_CLASS.MBN_DATA_CLASS_NONE, "None" },
            { MBN_DATA_CLASS.MBN_DATA_CLASS_GPRS, "GPRS" },
            { MBN_DATA_CLASS.MBN_DATA_CLASS_EDGE, "EDGE" },
            { MBN_DATA_CLASS.MBN_DATA_CLASS_UMTS, "UMTS" },
            { MBN_DATA_CLASS.MBN_DATA_CLASS_HSDPA, "HSDPA" },
            { MBN_DATA_CLASS.MBN_DATA_CLASS_LTE, "LTE" },
            { MBN_DATA_CLASS.MBN_DATA_CLASS_HSUPA, "HSUPA" },
            { MBN_DATA_CLASS.MBN_DATA_CLASS_1XEVDO, "1xEVDO" },
            { MBN_DATA_CLASS.MBN_DATA_CLASS_1XEVDO_REVA, "1xEVDO RevA" },
            { MBN_DATA_CLASS.MBN_DATA_CLASS_1XEVDV, "1xEVDV" },
            { MBN_DATA_CLASS.MBN_DATA_CLASS_3XRTT, "3xRTT" },
            { MBN_DATA_CLASS.MBN_DATA_CLASS_1XEVDO_REVB, "1xEVDO RevB" },
            { MBN_DATA_CLASS.MBN_DATA_CLASS_UMB, "UMB" },
            { MBN_DATA_CLASS.MBN_DATA_CLASS_CUSTOM, "Custom" }
        };

        /// <summary>
        /// Looked up with the indexer, so a state missing from this table throws
        /// KeyNotFoundException; ExceptionsIgnored swallows it and the register-state trace line is
        /// not written.
        /// </summary>
        private static readonly Dictionary<MBN_REGISTER_STATE, string> MobileBroadbandRegisterStateTexts = new Dictionary<MBN_REGISTER_STATE, string>
        {
            { MBN_REGISTER_STATE.MBN_REGISTER_STATE_NONE, "None" },
            { MBN_REGISTER_STATE.MBN_REGISTER_STATE_DEREGISTERED, "Deregistered" },
            { MBN_REGISTER_STATE.MBN_REGISTER_STATE_SEARCHING, "Searching" },
            { MBN_REGISTER_STATE.MBN_REGISTER_STATE_HOME, "Home" },
            { MBN_REGISTER_STATE.MBN_REGISTER_STATE_ROAMING, "Roaming" },
            { MBN_REGISTER_STATE.MBN_REGISTER_STATE_PARTNER, "Partner" },
            { MBN_REGISTER_STATE.MBN_REGISTER_STATE_DENIED, "Denied" }
        };

        /// <summary>
        /// The home provider state arrives as a uint and is cast to MBN_PROVIDER_STATE before
        /// lookup; an unlisted value throws and the provider trace is skipped.
        /// </summary>
        private static readonly Dictionary<MBN_PROVIDER_STATE, string> MobileBroadbandProviderStateTexts = new Dictionary<MBN_PROVIDER_STATE, string>
        {
            { MBN_PROVIDER_STATE.MBN_PROVIDER_STATE_NONE, "None" },
            { MBN_PROVIDER_STATE.MBN_PROVIDER_STATE_FORBIDDEN, "Forbidden" },
            { MBN_PROVIDER_STATE.MBN_PROVIDER_STATE_PREFERRED, "Preffered" },
            { MBN_PROVIDER_STATE.MBN_PROVIDER_STATE_VISIBLE, "Visible" },
            { MBN_PROVIDER_STATE.MBN_PROVIDER_STATE_REGISTERED, "Registered" },
            { MBN_PROVIDER_STATE.MBN_PROVIDER_STATE_HOME, "Home" },
        };

        /// <summary>
        /// Maps the raw signal reading 0 to 31 to dBm in 2 dB steps, so reading n shows as -113 +
        /// 2n dBm; for example 10 gives -93 dBm. Readings above 31 have no entry, so the lookup
        /// throws and the signal trace line is dropped.
        /// </summary>
        private static readonly Dictionary<uint, string> MobileBroadbandSignalStrengthValues = new Dictionary<uint, string>
        {
            {0, "-113 dBm"},
            {1, "-111 dBm"},
            {2, "-109 dBm"},
            {3, "-107 dBm"},
            {4, "-105 dBm"},
            {5, "-103 dBm"},
            {6, "-101 dBm"},
            {7, "-99 dBm"},
            {8, "-97 dBm"},
            {9, "-95 dBm"},
            {10, "-93 dBm"},
            {11, "-91 dBm"},
            {12, "-89 dBm"},
            {13, "-87 dBm"},
            {14, "-85 dBm"},
            {15, "-83 dBm"},
            {16, "-81 dBm"},
            {17, "-79 dBm"},
            {18, "-77 dBm"},
            {19, "-75 dBm"},
            {20, "-73 dBm"},
            {21, "-71 dBm"},
            {22, "-69 dBm"},
            {23, "-67 dBm"},
            {24, "-65 dBm"},
            {25, "-63 dBm"},
            {26, "-61 dBm"},
            {27, "-59 dBm"},
            {28, "-57 dBm"},
            {29, "-55 dBm"},
            {30, "-53 dBm"},
            {31, "-51 dBm"},
        };

        /// <summary>
        /// Ready-state texts; an unlisted state makes GetalvoZoBroadbandReadyState throw, which
        /// OnReadyStateChange swallows.
        /// </summary>
        private static readonly Dictionary<MBN_READY_STATE, string> MobileBroadbandReadyStateTexts = new Dictionary<MBN_READY_STATE, string>
        {
            { MBN_READY_STATE.MBN_READY_STATE_OFF, "Off" },
            { MBN_READY_STATE.MBN_READY_STATE_INITIALIZED, "Initialized" },
            { MBN_READY_STATE.MBN_READY_STATE_SIM_NOT_INSERTED, "SIM not inserted" },
            { MBN_READY_STATE.MBN_READY_STATE_BAD_SIM, "Bad SIM" },
            { MBN_READY_STATE.MBN_READY_STATE_FAILURE, "Failure" },
            { MBN_READY_STATE.MBN_READY_STATE_NOT_ACTIVATED, "Not activated" },
            { MBN_READY_STATE.MBN_READY_STATE_DEVICE_LOCKED, "Device locked" },
            { MBN_READY_STATE.MBN_READY_STATE_DEVICE_BLOCKED, "Device blocked" }
        };

        /// <summary>
        /// Kept so OnDispose can unsubscribe from the same source the constructor subscribed to.
        /// </summary>
        private readonly IMobileBroadbandApiEvents apiEvents;
        /// <summary>
        /// Receives every trace line as level, format string and arguments; all Trace overloads end
        /// here.
        /// </summary>
        private readonly Action<TraceEventType, string, object[]> tracer;

        internal MobileBroadbandEventSink(IMobileBroadbandApiEvents apiEvents, Action<TraceEventType, string, object[]> tracer)
        {
            this.apiEvents = apiEvents;
            // Registers this instance for each event group, so from here on callbacks can arrive
            // before the caller has set InterfaceId.
            this.apiEvents.SubscribeConnectionEvents(this);
            this.apiEvents.SubscribeInterfaceEvents(this);
            this.apiEvents.SubscribeInterfaceManagerEvents(this);
            this.apiEvents.SubscribeRadioEvents(this);
            this.apiEvents.SubscribeRegistrationEvents(this);
            this.apiEvents.SubscribeSignalEvents(this);
            // Guid.Empty makes IsForOurInterface accept events from every interface until a
            // specific id is assigned.
            this.InterfaceId = Guid.Empty;
            this.tracer = tracer;
        }

        /// <summary>
        /// Filter used by IsForOurInterface; set it to one interface's GUID to ignore events from
        /// other devices.
        /// </summary>
        internal Guid InterfaceId { get; set; }

        /// <summary>
        /// Raised with the request id and status of a finished connect on the watched interface;
        /// the empty default handler lets the event be invoked without a null check.
        /// </summary>
        internal event Action<uint, int> ConnectComplete = (requestId, status) => { };

        internal event Action<uint, int> DisconnectComplete = (requestId, status) => { };

        /// <summary>
        /// Raised with the raw current data class whenever packet service state changes on the
        /// watched interface.
        /// </summary>
        internal event Action<MBN_DATA_CLASS> PacketServiceStateChange = dataClass => { };

        #region IMbnConnectionEvents Members

        void IMbnConnectionEvents.OnConnectComplete(IMbnConnection newConnection, uint theRequestId, int status)
        {
            // Traced before filtering, so completions for other interfaces still appear in the
            // log.
            Trace("OnConnectComplete - InterfaceID:{0}, RequestID:{1}, Status:{2}", new object[] { newConnection.InterfaceID, theRequestId, status });
            if (this.IsForOurInterface(newConnection.InterfaceID))
            {
                this.ConnectComplete(theRequestId, status);
            }
        }

        void IMbnConnectionEvents.OnConnectStateChange(IMbnConnection newConnection)
        {
            // Stays NONE if GetConnectionState throws, so the next trace shows NONE rather than
            // stopping the handler.
            MBN_ACTIVATION_STATE actState = MBN_ACTIVATION_STATE.MBN_ACTIVATION_STATE_NONE;
            string unused;
            try
            {
                newConnection.GetConnectionState(out actState, out unused);
            }
            catch (Exception ex)
            {
                Trace("GetConnectionState returned exception: {0}", new object[] { ex });
            }

            Trace("OnConnectStateChange - InterfaceID:{0}, ConnectionID:{1}, Connection state:{2}", new object[] { newConnection.InterfaceID, newConnection.ConnectionID, actState });
            // This call sits outside the try block, and events from every interface are traced
            // here because no interface filter is applied.
            uint networkError = newConnection.GetActivationNetworkError();
            // Zero means no activation error, so nothing more is logged.
            if (networkError == 0)
            {
                return;
            }

            Trace("Activation network error:{0}", new object[] { networkError });
            string errorMessage;
            // Unknown codes end after the numeric trace above; only listed codes add a text line.
            if (!NetworkRejectCauseTexts.TryGetValue(networkError, out errorMessage))
            {
                return;
            }

            Trace("Network Error:{0}", new object[] { errorMessage });
        }

        void IMbnConnectionEvents.OnDisconnectComplete(IMbnConnection newConnection, uint theRequestId, int status)
        {
            Trace("OnDisconnect Complete - InterfaceID:{0}, RequestID:{1}, Status:{2}", new object[] { newConnection.InterfaceID, theRequestId, status });
            // Disconnects for other interfaces are traced but not forwarded to DisconnectComplete
            // listeners.
            if (!this.IsForOurInterface(newConnection.InterfaceID))
            {
                return;
            }

            this.DisconnectComplete(theRequestId, status);
        }

        void IMbnConnectionEvents.OnVoiceCallStateChange(IMbnConnection newConnection)
        {
            Trace("OnVoiceCallStateChange - InterfaceID:{0}", new object[] { newConnection.InterfaceID });
        }
        #endregion

        #region IMbnInterfaceManagerEvents Members

        /// <summary>
        /// Arrival and removal are only traced, for any interface, and change no state here.
        /// </summary>
        void IMbnInterfaceManagerEvents.OnInterfaceArrival(IMbnInterface newInterface)
        {
            Trace("OnInterfaceArrival - InterfaceID:{0}", new object[] { newInterface.InterfaceID });
        }

        void IMbnInterfaceManagerEvents.OnInterfaceRemoval(IMbnInterface oldInterface)
        {
            Trace("OnInterfaceRemoval - InterfaceID:{0}", new object[] { oldInterface.InterfaceID });
        }
        #endregion

        #region IMbnInterfaceEvents Members

        void IMbnInterfaceEvents.OnEmergencyModeChange(IMbnInterface newInterface)
        {
            if (!this.IsForOurInterface(newInterface.InterfaceID))
            {
                return;
            }

            // Only entry into emergency mode is traced; leaving it produces no log line.
            if (!newInterface.InEmergencyMode())
            {
                return;
            }

            ExceptionsIgnored(() => Trace("OnEmergencyModeChange - InEmergencyMode:{0}", new object[] { newInterface.InEmergencyMode() }));
        }

        void IMbnInterfaceEvents.OnHomeProviderAvailable(IMbnInterface newInterface)
        {
            if (!this.IsForOurInterface(newInterface.InterfaceID))
            {
                return;
            }

            // GetHomeProvider is queried twice, once here for the name and once inside
            // GetProviderState; a failure in either drops the whole trace line.
            ExceptionsIgnored(() => Trace("OnHomeProviderAvailable - Provider Name: {0}, Provider State:{1}", new object[] { newInterface.GetHomeProvider().providerName, GetProviderState(newInterface) }));
        }

        void IMbnInterfaceEvents.OnInterfaceCapabilityAvailable(IMbnInterface newInterface)
        {
            if (!this.IsForOurInterface(newInterface.InterfaceID))
            {
                return;
            }

            // Each field calls GetInterfaceCapability separately, so the device is queried three
            // times for one line.
            ExceptionsIgnored(() => Trace("OnInterfaceCapabilityAvailable - Manufacturer:{0} Model:{1} Firmware:{2}", new object[] { newInterface.GetInterfaceCapability().manufacturer, newInterface.GetInterfaceCapability().model, newInterface.GetInterfaceCapability().firmwareInfo }));
        }

        void IMbnInterfaceEvents.OnPreferredProvidersChange(IMbnInterface newInterface)
        {
            if (!this.IsForOurInterface(newInterface.InterfaceID))
            {
                return;
            }

            ExceptionsIgnored(() => Trace("OnPreferredProvidersChange - PreferredProviders:{0}", new object[] { GetPreferredProviders(newInterface) }));
        }

        void IMbnInterfaceEvents.OnReadyStateChange(IMbnInterface newInterface)
        {
            if (!this.IsForOurInterface(newInterface.InterfaceID))
            {
                return;
            }

            ExceptionsIgnored(() => Trace("OnReadyStateChange - ReadyState:{0}", new object[] { GetalvoZoBroadbandReadyState(newInterface) }));
        }

        /// <summary>
        /// Only the filtered completion is noted; requestId and status are not traced or forwarded.
        /// </summary>
        void IMbnInterfaceEvents.OnScanNetworkComplete(IMbnInterface newInterface, uint requestId, int status)
        {
            if (this.IsForOurInterface(newInterface.InterfaceID))
            {
                Trace("OnScanNetworkComplete", new object[0]);
            }
        }

        /// <summary>
        /// These callbacks are part of the implemented interface but intentionally do nothing.
        /// </summary>
        void IMbnInterfaceEvents.OnSetPreferredProvidersComplete(IMbnInterface newInterface, uint requestId, int status)
        {
        }

        void IMbnInterfaceEvents.OnSubscriberInformationChange(IMbnInterface newInterface)
        {
        }
        #endregion

        #region IMbnRadioEvents Members

        void IMbnRadioEvents.OnRadioStateChange(IMbnRadio newInterface)
        {
            // The radio object is cast to IMbnInterface to read its id, which assumes the same COM
            // object exposes both interfaces.
            if (!this.IsForOurInterface(((IMbnInterface)newInterface).InterfaceID))
            {
                return;
            }

            ExceptionsIgnored(() => Trace("OnRadioStateChange - HardwareRadioState:{0}, SoftwareRadioState:{1}", new object[] { newInterface.HardwareRadioState, newInterface.SoftwareRadioState }));
        }

        void IMbnRadioEvents.OnSetSoftwareRadioStateComplete(IMbnRadio newInterface, uint requestId, int status)
        {
            if (!this.IsForOurInterface(((IMbnInterface)newInterface).InterfaceID))
            {
                return;
            }

            ExceptionsIgnored(() => Trace("OnSetSoftwareRadioStateComplete - HardwareRadioState:{0}, SoftwareRadioState:{1}", new object[] { newInterface.HardwareRadioState, newInterface.SoftwareRadioState }));
        }
        #endregion

        #region IMbnRegistrationEvents Members

        /// <summary>
        /// Register-mode callbacks are accepted and ignored.
        /// </summary>
        void IMbnRegistrationEvents.OnRegisterModeAvailable(IMbnRegistration newInterface)
        {
        }

        void IMbnRegistrationEvents.OnSetRegisterModeComplete(IMbnRegistration newInterface, uint requestId, int status)
        {
        }

        void IMbnRegistrationEvents.OnPacketServiceStateChange(IMbnRegistration newInterface)
        {
            if (!this.IsForOurInterface(((IMbnInterface)newInterface).InterfaceID))
            {
                return;
            }

            // Not wrapped in ExceptionsIgnored, so a failure reading the data class leaves this
            // handler and PacketServiceStateChange is not raised.
            MBN_DATA_CLASS resultClass = GetDataClassInfo(newInterface);
            this.PacketServiceStateChange(resultClass);
        }

        void IMbnRegistrationEvents.OnRegisterStateChange(IMbnRegistration newInterface)
        {
            if (!this.IsForOurInterface(((IMbnInterface)newInterface).InterfaceID))
            {
                return;
            }

            ExceptionsIgnored(() => Trace("OnRegisterStateChange - RegisterState:{0}", new object[] { GetRegisterStateInfo(newInterface) }));
        }
        #endregion

        #region IMbnSignalEvents Members

        void IMbnSignalEvents.OnSignalStateChange(IMbnSignal newInterface)
        {
            if (!this.IsForOurInterface(((IMbnInterface)newInterface).InterfaceID))
            {
                return;
            }

            ExceptionsIgnored(() => Trace("OnSignalStateChange - Datarssi:{0}", new object[] { GetSignalStrengthValue(newInterface) }));
        }
        #endregion

        #region Implementation of IDisposableImpl

        /// <summary>
        /// Unsubscribes only on explicit disposal, not from a finalizer path.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            if (!disposing)
            {
                return;
            }

            // Errors while unsubscribing are swallowed so disposal always completes.
            ExceptionsIgnored(this.apiEvents.UnsubscribeAllEvents);
        }
        #endregion

        #region private functions

        private static string GetPreferredProviders(IMbnInterface newInterface)
        {
            var preferredProviders = newInterface.GetPreferredProviders();
            // Joins each provider's ToString with commas; an empty provider list yields an empty
            // string.
            return string.Join(",", preferredProviders.Select(p => p.ToString()).ToArray());
        }

        private static string GetalvoZoBroadbandReadyState(IMbnInterface newInterface)
        {
            MBN_READY_STATE yourMBNReadyStateText = newInterface.GetReadyState();
            return MobileBroadbandReadyStateTexts[yourMBNReadyStateText];
        }

        private static string GetProviderState(IMbnInterface newInterface)
        {
            uint providerState = newInterface.GetHomeProvider().providerState;
            // Cast from uint to the enum before the indexer lookup; see the provider state table
            // for the unlisted case.
            return MobileBroadbandProviderStateTexts[(MBN_PROVIDER_STATE)providerState];
        }

        private static string GetSignalStrengthValue(IMbnSignal newInterface)
        {
            uint datarssi = newInterface.GetSignalStrength();
            return MobileBroadbandSignalStrengthValues[datarssi];
        }

        private static string GetRegisterStateInfo(IMbnRegistration newInterface)
        {
            MBN_REGISTER_STATE registerState = newInterface.GetRegisterState();
            return MobileBroadbandRegisterStateTexts[registerState];
        }

        private MBN_DATA_CLASS GetDataClassInfo(IMbnRegistration mbnRegistration)
        {
            // Converted to the enum so it can be bit-masked against the table keys below.
            var resultClass = (MBN_DATA_CLASS)mbnRegistration.GetCurrentDataClass();
            
            // An entry matches when all of its bits are set in the current value; for example a
            // value with the GPRS and EDGE bits set lists "GPRS,EDGE". NONE is excluded explicitly
            // so it never appears next to real classes.
            var items = from item in MobileBroadbandDataClassTexts
                        where (item.Key & resultClass) == item.Key && item.Key != MBN_DATA_CLASS.MBN_DATA_CLASS_NONE
                        select item.Value;
            // Writes "None" when no flag matched; the raw value is returned either way, so
            // listeners still get bits that have no text.
            Trace("MobileBroadband DataClass Value:{0}", new object[] { items.Any() ? string.Join(",", items) : "None" });
            return resultClass;
        }

        private bool IsForOurInterface(string interfaceId)
        {
            // Parses the callback's interface id string as a GUID; a string that is not a GUID
            // makes the Guid constructor throw out of the calling handler.
            return new Guid(interfaceId) == this.InterfaceId || this.InterfaceId == Guid.Empty;
        }

        /// <summary>
        /// Swallows every exception from the action, including failures from the tracer itself.
        /// </summary>
        private static void ExceptionsIgnored(Action action)
        {
            try
            {
                action();
            }
            catch
            {
            }
        }
        #endregion

        #region Private Tracing Helpers

        /// <summary>
        /// Default trace level for every message in this class is Verbose.
        /// </summary>
        private void Trace(string format, params object[] args)
        {
            this.Trace(TraceEventType.Verbose, format, args);
        }

        private void Trace(TraceEventType traceEventType, string format, params object[] args)
        {
            this.tracer(traceEventType, format, args);
        }
        #endregion
    }
}
