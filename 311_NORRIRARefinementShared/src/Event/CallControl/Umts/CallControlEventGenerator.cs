/*
 * Routes decoded UMTS, GSM and EPS signalling messages and information elements for one
 * call-control session to the object that represents the current call state, which gets the shared
 * event context with each message. The state is looked up again for every message, so any change a
 * handler makes to EventContext.CurrentState applies to the next message. Some information
 * elements bypass the states entirely and only overwrite a "latest value" slot in
 * EventContext.UmtsContext, where later state handlers can read them. Most dispatchers cast the
 * incoming IIdentifiable to the concrete message type the state method expects; the rest pass it
 * through uncast.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.InformationElement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Shared.Event.CallControl.Common;
using NORRIRA.Refinement.Shared.Event.CallControl.Umts.States;

namespace NORRIRA.Refinement.Shared.Event.CallControl.Umts
{
    // This class implements the "Callflow per state" design of Call Control Events
    // Note that this layer is called by Call Control EventInterpreter for UMTS
    internal class CallControlEventGenerator
    {
        /// <summary>
        /// Timer length in milliseconds: 30500 ms is 30.5 s. Because the field is static readonly
        /// and not const, other assemblies read the value at run time instead of copying it when
        /// they compile.
        /// </summary>
        public static readonly uint T303DefaultTime = 30500; // milliseconds #define default (30.5s)
        /// <summary>
        /// Timer length in milliseconds: 5500 ms is 5.5 s.
        /// </summary>
        public static readonly uint T3126DefaultTime = 5500; // milliseconds #define default (5.5s)
        /// <summary>
        /// Minimum duration in milliseconds: 35000 ms is 35.0 s.
        /// </summary>
        public static readonly uint EmergencyCallSuccessMinimumDuration = 35000; // milliseconds #define default (35.0s)

        // Context holds reference to latest states
        internal readonly CallControlEventContext EventContext;

        /// <summary>
        /// All dispatchers read and write through the one context given here, so one generator and
        /// its context together track a single call-control session.
        /// </summary>
        internal CallControlEventGenerator(CallControlEventContext eventContext)
        {
            EventContext = eventContext;
        }

        internal ICallControlStateUmts CurrentCallState
        {
            get
            {
                // The "as" cast gives null when CurrentState is null or is a state that does not
                // implement the UMTS interface, and the null-coalescing operator then falls back
                // to CallControlStateNull.Instance. Callers therefore never get null and can
                // dispatch without checking, and a non-UMTS state is handled as if no call were in
                // progress.
                return EventContext.CurrentState as ICallControlStateUmts ?? CallControlStateNull.Instance;
            }
        }

        #region -> OnGsmProtocolReport() <-

        internal void OnGsmProtocolReport(GsmProtocolReport msg)
        {
            // The parameter is already typed, so unlike most dispatchers below there is no cast
            // that could fail here.
            CurrentCallState.OnGsmProtocolReport(EventContext, msg);
        }

        #endregion

        #region -> OnInternalDialAttempt() <-

        /// <summary>
        /// An internal dial attempt is delivered to the state's OnDialAttempt, so the method names
        /// on the two sides differ.
        /// </summary>
        internal void OnInternalDialAttempt(InternalDialAttempt msg)
        {
            //For UMTS only Internal Dial Attempt
            CurrentCallState.OnDialAttempt(EventContext, msg);
        }
        #endregion

        #region -> OnModeChange() <-
        internal void OnModeChange(Mode ie)
        {
            // A mode change updates the context directly and is not offered to the current state
            // first.
            EventContext.OnModeChange(ie);
        }
        #endregion

        #region -> OnEmergencySetup() <-

        internal void OnEmergencySetup(IIdentifiable msg)
        {
            // The explicit cast throws InvalidCastException if the caller routes any other message
            // type here. A null message passes through as null and reaches the state unchecked.
            CurrentCallState.OnCcEmergencySetup(EventContext, (EmergencySetup)msg);
        }

        #endregion

        #region -> OnCallProceeding() <-

        internal void OnCallProceeding(IIdentifiable msg)
        {
            // Same cast pattern as above: the message must be a CallProceeding or null.
            CurrentCallState.OnCcCallProceeding(EventContext, (CallProceeding)msg);
        }

        #endregion

        #region -> OnCcSetup() <-

        internal void OnCcSetup(IIdentifiable msg)
        {
            CurrentCallState.OnCcSetup(EventContext, (Setup)msg);
        }

        #endregion

        #region -> OnCcAlerting() <-

        internal void OnCcAlerting(IIdentifiable msg)
        {
            // The message is passed as IIdentifiable without a cast, so checking its type is left
            // to the state method. Connect, ConnectAcknowledge, CallConfirmed and the other uncast
            // dispatchers below work the same way.
            CurrentCallState.OnCcAlerting(EventContext, msg);
        }

        #endregion

        #region -> OnCcConnect() <-

        internal void OnCcConnect(IIdentifiable msg)
        {
            CurrentCallState.OnCcConnect(EventContext, msg);
        }

        #endregion

        #region -> OnCcConnectAcknowledge() <-

        internal void OnCcConnectAcknowledge(IIdentifiable msg)
        {
            CurrentCallState.OnCcConnectAcknowledge(EventContext, msg);
        }

        #endregion

        #region -> OnCcCallConfirmed() <-

        internal void OnCcCallConfirmed(IIdentifiable msg)
        {
            CurrentCallState.OnCcCallConfirmed(EventContext, msg);
        }

        #endregion

        #region -> OnCcDisconnect() <-

        internal void OnCcDisconnect(IIdentifiable msg)
        {
            // Disconnect, Release and ReleaseComplete each get their own dispatcher and cast, so
            // the state can react to each step of call clearing separately.
            CurrentCallState.OnCcDisconnect(EventContext, (Disconnect)msg);
        }

        #endregion

        #region -> OnCcRelease() <-

        internal void OnCcRelease(IIdentifiable msg)
        {
            CurrentCallState.OnCcRelease(EventContext, (Release)msg);
        }

        #endregion

        #region -> OnCcReleaseComplete() <-

        internal void OnCcReleaseComplete(IIdentifiable msg)
        {
            CurrentCallState.OnCcReleaseComplete(EventContext, (ReleaseComplete)msg);
        }

        #endregion

        #region -> OnMmCmServiceRequest() <-

        internal void OnMmCmServiceRequest(IIdentifiable msg)
        {
            // Requires a CmServiceRequest; any other message type makes the cast throw before the
            // state is reached.
            CurrentCallState.OnMmCmServiceRequest(EventContext, (CmServiceRequest)msg);
        }

        #endregion

        #region -> OnMmCmServiceReject() <-

        internal void OnMmCmServiceReject(IIdentifiable msg)
        {
            CurrentCallState.OnMmCmServiceReject(EventContext, msg);
        }

        #endregion

        #region -> OnRrcSystemInformationBlock1() <-

        internal void OnRrcSystemInformationBlock1(IIdentifiable msg)
        {
            // System information blocks go to the state like call messages, so whether they matter
            // depends on which state is current when they arrive.
            CurrentCallState.OnRrcSystemInformationBlock1(EventContext, (RrcSystemInformationBlock1)msg);
        }

        #endregion

        #region -> OnRrcSystemInformationBlock13() <-

        internal void OnRrcSystemInformationBlock13(IIdentifiable msg)
        {
            CurrentCallState.OnRrcSystemInformationBlock13(EventContext, (RrcSystemInformationBlock13)msg);
        }

        #endregion

        #region -> OnRrcConnectionRequest() <-

        internal void OnRrcConnectionRequest(IIdentifiable msg)
        {
            // Requires an RrcConnectionRequest. The matching setup dispatcher below has no "On"
            // prefix but follows the same pattern.
            CurrentCallState.OnRrcConnectionRequest(EventContext, (RrcConnectionRequest)msg);
        }

        #endregion

        #region -> RrcConnectionSetup() <-

        internal void RrcConnectionSetup(IIdentifiable msg)
        {
            CurrentCallState.OnRrcConnectionSetup(EventContext, (RrcConnectionSetup)msg);
        }

        #endregion

        #region -> OnRrcConnectionSetupComplete() <-

        internal void OnRrcConnectionSetupComplete(IIdentifiable msg)
        {
            CurrentCallState.OnRrcConnectionSetupComplete(EventContext, msg);
        }

        #endregion

        #region -> OnRrcConnectionReject() <-

        internal void OnRrcConnectionReject(IIdentifiable msg)
        {
            CurrentCallState.OnRrcConnectionReject(EventContext, (RrcConnectionReject)msg);
        }

        #endregion

        #region -> OnRrcConnectionRelease() <-

        internal void OnRrcConnectionRelease(IIdentifiable msg)
        {
            CurrentCallState.OnRrcConnectionRelease(EventContext, (RrcConnectionRelease)msg);
        }

        #endregion

        #region -> OnMeasurementControl() <-

        internal void OnMeasurementControl(IIdentifiable msg)
        {
            CurrentCallState.OnRrcMeasurementControl(EventContext, msg);
        }

        #endregion

        #region -> OnRrcRadioBearerSetupComplete() <-

        internal void OnRrcRadioBearerSetupComplete(IIdentifiable msg)
        {
            CurrentCallState.OnRrcRadioBearerSetupComplete(EventContext, msg);
        }

        #endregion

        #region -> OnPagingType1() <-

        internal void OnPagingType1(IIdentifiable msg)
        {
            // Paging type 1 and type 2 have separate dispatchers and casts, so each state method
            // gets the concrete paging message.
            CurrentCallState.OnPagingType1(EventContext, (PagingType1)msg);
        }

        #endregion

        #region -> OnPagingType2() <-

        internal void OnPagingType2(IIdentifiable msg)
        {
            CurrentCallState.OnPagingType2(EventContext, (PagingType2)msg);
        }

        #endregion

        #region -> OnImsiDetachIndication() <-

        internal void OnImsiDetachIndication(IIdentifiable msg)
        {
            // This dispatch goes through CurrentCallState like the other handlers.
            CurrentCallState.OnImsiDetachIndication(EventContext, (ImsiDetachIndication)msg);
        }

        #endregion

        #region ->  OnGsmRrChannelRequest() <-

        internal void OnGsmRrChannelRequest(IIdentifiable msg)
        {
            // GSM RR messages go to the same state object as UMTS RRC messages, so one state
            // instance keeps following the call when it moves between radio technologies.
            CurrentCallState.OnGsmRrChannelRequest(EventContext, (ChannelRequest)msg);
        }

        #endregion


        #region -> OnGsmRrChannelRelease() <-

        internal void OnGsmRrChannelRelease(IIdentifiable msg)
        {
            CurrentCallState.OnGsmRrChannelRelease(EventContext, (ChannelRelease)msg);
        }

        #endregion

        #region -> OnGsmRrImmediateAssignmentOrExtended() <-

        internal void OnGsmRrImmediateAssignmentOrExtended(IIdentifiable msg)
        {
            // Immediate assignment and extended immediate assignment share one dispatcher, and the
            // message is passed uncast so the state can tell them apart.
            CurrentCallState.OnGsmRrImmediateAssignmentOrExtended(EventContext, msg);
        }

        #endregion

        #region -> OnGsmRrImmediateAssignmentReject() <-

        internal void OnGsmRrImmediateAssignmentReject(IIdentifiable msg)
        {
            CurrentCallState.OnGsmRrImmediateAssignmentReject(EventContext, msg);
        }

        #endregion

        #region -> OnGsmRrSystemInformationIdle() <-

        internal void OnGsmRrSystemInformationIdle(IIdentifiable msg)
        {
            CurrentCallState.OnGsmRrSystemInformationIdle(EventContext, msg);
        }

        #endregion

        #region -> OnGsmRrSystemInformationDedicated() <-

        internal void OnGsmRrSystemInformationDedicated(IIdentifiable msg)
        {
            CurrentCallState.OnGsmRrSystemInformationDedicated(EventContext, msg);
        }

        #endregion

        #region -> OnInterSystemHandoverCommand() <-

        internal void OnInterSystemHandoverCommand(IIdentifiable msg)
        {
            CurrentCallState.OnInterSystemHandoverCommand(EventContext, msg);
        }

        #endregion

        #region -> OnGsmRrPhysicalInformation() <-

        internal void OnGsmRrPhysicalInformation(IIdentifiable msg)
        {
            CurrentCallState.OnGsmRrPhysicalInformation(EventContext, msg);
        }

        #endregion

        #region -> OnHandoverCompleteOrFailure() <-

        internal void OnHandoverCompleteOrFailure(IIdentifiable msg)
        {
            // Handover complete and handover failure share this path, so the state has to tell the
            // outcome apart from the message itself.
            CurrentCallState.OnHandoverCompleteOrFailure(EventContext, msg);
        }

        #endregion

        #region -> OnTrackingAreaUpdateRequest() <-

        internal void OnTrackingAreaUpdateRequest(IIdentifiable msg)
        {
            CurrentCallState.OnTrackingAreaUpdateRequest(EventContext, msg);
        }

        #endregion

        #region -> OnServiceReject() <-

        internal void OnServiceReject(IIdentifiable msg)
        {
            // Requires a ServiceReject; the EPS dispatchers around it pass their messages uncast
            // except for the mobility command.
            CurrentCallState.OnServiceReject(EventContext, (ServiceReject)msg);
        }

        #endregion

        #region -> OnEpsRrcConnectionRelease() <-

        internal void OnEpsRrcConnectionRelease(IIdentifiable msg)
        {
            CurrentCallState.OnEpsRrcConnectionRelease(EventContext, msg);
        }
        #endregion

        #region -> OnEpsRrcConnectionRequest() <-

        internal void OnEpsRrcConnectionRequest(IIdentifiable msg)
        {
            CurrentCallState.OnEpsRrcConnectionRequest(EventContext, msg);
        }
        #endregion

        #region -> OnEpsRrcConnectionReestablishmentRequest() <-

        internal void OnEpsRrcConnectionReestablishmentRequest(IIdentifiable msg)
        {
            CurrentCallState.OnEpsRrcConnectionReestablishmentRequest(EventContext, msg);
        }
        #endregion


        #region -> OnEpsMobilityFromEutraCommand() <-

        internal void OnEpsMobilityFromEutraCommand(IIdentifiable msg)
        {
            // Requires an EpsMobilityFromEutraCommand; any other message type makes the cast
            // throw.
            CurrentCallState.OnEpsMobilityFromEutraCommand(EventContext, (EpsMobilityFromEutraCommand)msg);
        }
        #endregion

        #region -> OnCsServiceNotification() <-

        internal void OnCsServiceNotification(IIdentifiable msg)
        {
            // Requires a CSServiceNotification; the cast keeps that name's casing as it stands.
            CurrentCallState.OnCsServiceNotification(EventContext, (CSServiceNotification)msg);
        }

        #endregion


        #region -> OnWcdmaProtocolReport() <-
        internal void OnWcdmaProtocolReport(IIdentifiable msg)
        {
            // Requires a WcdmaProtocolReport, unlike the GSM report handler, which takes a typed
            // parameter.
            CurrentCallState.OnWcdmaProtocolReport(EventContext, (WcdmaProtocolReport)msg);
        }


        #endregion

        #region -> OnRrcState() <-
        internal void OnRrcState(IIdentifiable iid)
        {
            // The cast throws if anything other than an RrcState reaches this handler.
            var ie = (RrcState)iid;
            // The stored RRC state is updated before the current state is notified. A state that
            // reads UmtsContext inside OnRrcStateChange therefore sees the new value, not the one
            // before it; swapping these two lines would change that.
            EventContext.UmtsContext.OnRrcStateChange(ie);

            // CurrentCallState is read here, after the context update, so it is whatever state the
            // context holds at that moment.
            CurrentCallState.OnRrcStateChange(EventContext, ie);
        }
        #endregion

        #region -> OnCallControlState <-
        internal void OnCallControlState(IIdentifiable ie)
        {
            // The call-control state element goes to the current state, unlike the cell and cause
            // elements below, which only overwrite a cached slot.
            CurrentCallState.OnCcStateChange(EventContext, (CallControlState)ie);
        }
        #endregion

        #region -> OnWcdmaActiveSetUarfcnDownlink() <-
        internal void OnWcdmaActiveSetUarfcnDownlink(IIdentifiable ie)
        {
            // Only the most recent value is kept: each new element replaces the previous one, and
            // nothing in this class clears it. The state objects are not called, so the value
            // matters only when a later handler reads it from UmtsContext.
            EventContext.UmtsContext.LatestWcdmaActiveSetUarfcnDownlink = (WcdmaActiveSetUarfcnDownlink)ie;
        }
        #endregion

        #region -> OnWcdmaActiveSetScramblingCode() <-
        internal void OnWcdmaActiveSetScramblingCode(IIdentifiable ie)
        {
            EventContext.UmtsContext.LatestWcdmaActiveSetScramblingCode = (WcdmaActiveSetScramblingCode)ie;
        }
        #endregion

        #region -> OnGsmArfcnBcch() <-
        internal void OnGsmArfcnBcch(IIdentifiable ie)
        {
            // Same caching pattern as above: the serving GSM cell details are stored in their own
            // slots without calling the current state.
            EventContext.UmtsContext.LatestGsmArfcnBcch = (GsmArfcnBcch)ie;
        }
        #endregion

        #region -> OnGsmServingBsic() <-
        internal void OnGsmServingBsic(IIdentifiable ie)
        {
            EventContext.UmtsContext.LatestGsmServingBsic = (GsmServingBsic)ie;
        }
        #endregion

        #region -> OnInternalGsmServingCellIdentity() <-
        internal void OnInternalGsmServingCellIdentity(IIdentifiable ie)
        {
            EventContext.UmtsContext.LatestInternalGsmServingCellIdentity = (InternalGsmServingCellIdentity)ie;
        }
        #endregion

        #region -> OnEpsAttachType() <-
        internal void OnEpsAttachType(IIdentifiable ie)
        {
            // Same caching pattern: the EPS attach type overwrites its slot and is not passed to
            // the state.
            EventContext.UmtsContext.LatestEpsAttachType = (EpsAttachType)ie;
        }
        #endregion


        #region -> OnMessageToThisMs() <-
        internal void OnMessageToThisMs(IIdentifiable ie)
        {
            EventContext.UmtsContext.LatestMessageToThisMs = (MessageToThisMs)ie;
        }

        #endregion

        #region -> OnCcCause() <-
        internal void OnCcCause(IIdentifiable ie)
        {
            // Each cause element overwrites its own slot. If two CC causes arrive before a state
            // reads them, only the second is seen, and an old cause stays in place until a new one
            // replaces it.
            EventContext.UmtsContext.LatestCcCause = (CcCause)ie;
        }
        #endregion


        #region -> OnMmCause() <-
        internal void OnMmCause(IIdentifiable ie)
        {
            EventContext.UmtsContext.LatestMmCause = (MmCause)ie;
        }
        #endregion


        #region -> OnGsmRrCause() <-
        internal void OnGsmRrCause(IIdentifiable ie)
        {
            EventContext.UmtsContext.LatestGsmRrCause = (GsmRrCause)ie;
        }

        #endregion

        #region -> OnEmmCause() <-
        internal void OnEmmCause(IIdentifiable ie)
        {
            // Same overwrite rule for EMM causes; the four cause slots are kept separately and do
            // not replace one another.
            EventContext.UmtsContext.LatestEmmCause = (EmmCause)ie;
        }
        #endregion

        #region -> OnExpiredCcEventTimer() <-
        internal void OnExpiredCcEventTimer(IIdentifiable ie)
        {
            // An expired timer arrives as a message like any other and goes to whichever state is
            // current when it fires, which may differ from the state that was current when the
            // timer was started.
            CurrentCallState.OnExpiredCcEventTimer(EventContext, (ExpiredCcEventTimer)ie);
        }
        #endregion


        #region -> OnSpeechCodec() <-
        internal void OnSpeechCodec(IIdentifiable ie)
        {
            // Unlike the cell and cause elements, the speech codec goes to the state instead of
            // being cached here.
            CurrentCallState.OnSpeechCodec(EventContext, (SpeechCodec)ie);
        }
        #endregion

        #region -> OnInternalUtranRnti() <-
        internal void OnInternalUtranRnti(IIdentifiable ie)
        {
            // The UTRAN RNTI is only cached, following the same overwrite rule as the other
            // latest-value slots.
            EventContext.UmtsContext.LatestInternalUtranRnti = (InternalUtranRnti)ie;
        }
        #endregion

        #region Handle CallControl Internal Message

        #region -> OnInternalVoiceCallEvent() <-
        internal void OnInternalVoiceCallEvent(IIdentifiable iid)
        {
            // Internal voice call events go through the same state dispatch as signalling
            // messages, so the state decides how to react to them.
            CurrentCallState.OnInternalVoiceCallEvent(EventContext, (InternalVoiceCallEvent)iid);
        }

        #endregion

        #endregion // Handle CallControl Internal Message

        internal void CheckTimeouts(IIdentifiable msg)
        {
            // The state is resolved once before the call and passed in together with the context,
            // so the context's timeout check works with the state that was current at entry.
            EventContext.CheckTimeouts(msg, CurrentCallState, EventContext);
        }
    }
}
