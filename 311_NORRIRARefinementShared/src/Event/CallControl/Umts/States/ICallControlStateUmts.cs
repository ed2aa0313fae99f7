namespace NORRIRA.Refinement.Shared.Event.CallControl.Umts.States
{
    using DataModel;
    using NORRIRA.InformationElement;
    using Decoder.Messages.L3;
    using Decoder.Messages.L3Eps;
    using Decoder.Messages.Internal;
    using Common;

    /// <summary>
    /// Defines the interface for the UMTS call control event generator states.
    /// </summary>
    internal interface ICallControlStateUmts : ICallControlState
    {
        /// <summary>
        /// Handles the receipt of a CC emergency setup message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="msg">The received message.</param>
        void OnCcEmergencySetup(CallControlEventContext context, EmergencySetup msg);

        /// <summary>
        /// Handles the receipt of a CC call proceeding message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="msg">The received message.</param>
        void OnCcCallProceeding(CallControlEventContext context, CallProceeding msg);

        /// <summary>
        /// Handles the receipt of a CC setup message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="msg">The received message.</param>
        void OnCcSetup(CallControlEventContext context, Setup msg);

        /// <summary>
        /// Handles the receipt of a CC alerting message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="input">The received message.</param>
        void OnCcAlerting(CallControlEventContext context, IIdentifiable input);

        /// <summary>
        /// Handles the receipt of a CC connect message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="input">The received message.</param>
        void OnCcConnect(CallControlEventContext context, IIdentifiable input);

        /// <summary>
        /// Handles the receipt of a CC connect acknowledge message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="input">The received message.</param>
        void OnCcConnectAcknowledge(CallControlEventContext context, IIdentifiable input);

        /// <summary>
        /// Handles the receipt of a CC call confirmed message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="input">The received message.</param>
        void OnCcCallConfirmed(CallControlEventContext context, IIdentifiable input);

        /// <summary>
        /// Handles the receipt of a CC disconnect message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="msg">The received message.</param>
        void OnCcDisconnect(CallControlEventContext context, Disconnect msg);

        /// <summary>
        /// Handles the receipt of a CC release message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="msg">The received message.</param>
        void OnCcRelease(CallControlEventContext context, Release msg);

        /// <summary>
        /// Handles the receipt of a CC release complete message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="msg">The received message.</param>
        void OnCcReleaseComplete(CallControlEventContext context, ReleaseComplete msg);

        /// <summary>
        /// Handles the receipt of a MM CM service request message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="msg">The received message.</param>
        void OnMmCmServiceRequest(CallControlEventContext context, CmServiceRequest msg);

        /// <summary>
        /// Handles the receipt of a MM CM service reject message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="input">The received message.</param>
        void OnMmCmServiceReject(CallControlEventContext context, IIdentifiable input);

        /// <summary>
        /// Handles the receipt of a RRC connection request message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="msg">The received message.</param>
        void OnRrcConnectionRequest(CallControlEventContext context, RrcConnectionRequest msg);

        /// <summary>
        /// Handles the receipt of a RRC connection setup complete message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="input">The received message.</param>
        void OnRrcConnectionSetupComplete(CallControlEventContext context, IIdentifiable input);

        /// <summary>
        /// Handles the receipt of a RRC connection setup message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="input">The received message.</param>
        void OnRrcConnectionSetup(CallControlEventContext context, RrcConnectionSetup input);

        /// <summary>
        /// Handles the receipt of a RRC connection reject message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="msg">The received message.</param>
        void OnRrcConnectionReject(CallControlEventContext context, RrcConnectionReject msg);

        /// <summary>
        /// Handles the receipt of a RRC connection release message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="msg">The received message.</param>
        void OnRrcConnectionRelease(CallControlEventContext context, RrcConnectionRelease msg);

        /// <summary>
        /// Handles the receipt of a RRC radio bearer setup complete message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="input">The received message.</param>
        void OnRrcRadioBearerSetupComplete(CallControlEventContext context, IIdentifiable input);

        /// <summary>
        /// Handles the receipt of a RRC measurement control message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="input">The received message.</param>
        void OnRrcMeasurementControl(CallControlEventContext context, IIdentifiable input);

        /// <summary>
        /// Handles the receipt of a GSM RR channel request message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="msg">The received message.</param>
        void OnGsmRrChannelRequest(CallControlEventContext context, ChannelRequest msg);

        /// <summary>
        /// Handles the receipt of a GSM RR immediate assignment or immediate assignment extended message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="input">The received message.</param>
        void OnGsmRrImmediateAssignmentOrExtended(CallControlEventContext context, IIdentifiable input);

        /// <summary>
        /// Handles the receipt of a GSM RR immediate assignment reject message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="input">The received message.</param>
        void OnGsmRrImmediateAssignmentReject(CallControlEventContext context, IIdentifiable input);

        /// <summary>
        /// Handles the receipt of a GSM RR channel release message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="msg">The received message.</param>
        void OnGsmRrChannelRelease(CallControlEventContext context, ChannelRelease msg);

        /// <summary>
        /// Handles the receipt of a GSM RR system information message in idle mode.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="input">The received message.</param>
        void OnGsmRrSystemInformationIdle(CallControlEventContext context, IIdentifiable input);

        /// <summary>
        /// Handles the receipt of a GSM RR system information message in dedicated mode.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="input">The received message.</param>
        void OnGsmRrSystemInformationDedicated(CallControlEventContext context, IIdentifiable input);

        /// <summary>
        /// Handles the send key input.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="input">The received message.</param>
        void OnSendKey(CallControlEventContext context, IIdentifiable input);

        /// <summary>
        /// Handles the call hangup input.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="input">The received message.</param>
        void OnCallHangup(CallControlEventContext context, IIdentifiable input);

        /// <summary>
        /// Handles a change of the RRC state.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="ie">The RRC state IE.</param>
        void OnRrcStateChange(CallControlEventContext context, RrcState ie);

        /// <summary>
        /// Handles a change of the call control state.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="ie">The call control state IE.</param>
        void OnCcStateChange(CallControlEventContext context, CallControlState ie);

        /// <summary>
        /// Handles the receipt of a GSM RR physical information message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="input">The received message.</param>
        void OnGsmRrPhysicalInformation(CallControlEventContext context, IIdentifiable input);

        /// <summary>
        /// Handles the receipt of a RRC system information block 1 message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="input">The received message.</param>
        void OnRrcSystemInformationBlock1(CallControlEventContext context, RrcSystemInformationBlock1 input);

        /// <summary>
        /// Handles the receipt of a RRC system information block 13 message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="input">The received message.</param>
        void OnRrcSystemInformationBlock13(CallControlEventContext context, RrcSystemInformationBlock13 input);

        /// <summary>
        /// Handles the receipt of an intersystem handover command message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="input">The received message.</param>
        void OnInterSystemHandoverCommand(CallControlEventContext context, IIdentifiable input);

        /// <summary>
        /// Handles the receipt of a handover complete or handover failure message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="input">The received message.</param>
        void OnHandoverCompleteOrFailure(CallControlEventContext context, IIdentifiable input);

        /// <summary>
        /// Handles the receipt of a WCDMA protocol report.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="msg">The received message.</param>
        void OnWcdmaProtocolReport(CallControlEventContext context, WcdmaProtocolReport msg);

        /// <summary>
        /// Handles the receipt of a GSM protocol report.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="msg">The received message.</param>
        void OnGsmProtocolReport(CallControlEventContext context, GsmProtocolReport msg);

        /// <summary>
        /// Handles the receipt of a dial attempt message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="msg">The received message.</param>
        void OnDialAttempt(CallControlEventContext context, InternalDialAttempt msg);

        /// <summary>
        /// Handles the receipt of an EPS service reject message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="msg">The received message.</param>
        void OnServiceReject(CallControlEventContext context, Decoder.Messages.L3Eps.ServiceReject msg);

        /// <summary>
        /// Handles the receipt of a tracking area update request message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="input">The received message.</param>
        void OnTrackingAreaUpdateRequest(CallControlEventContext context, IIdentifiable input);

        /// <summary>
        /// Handles the receipt of an EPS RRC connection release message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="input">The received message.</param>
        void OnEpsRrcConnectionRelease(CallControlEventContext context, IIdentifiable input);

        /// <summary>
        /// Handles the receipt of an EPS RRC connection request message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="input">The received message.</param>
        void OnEpsRrcConnectionRequest(CallControlEventContext context, IIdentifiable input);

        /// <summary>
        /// Handles the receipt of an EPS RRC connection reestablishment request message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="input">The received message.</param>
        void OnEpsRrcConnectionReestablishmentRequest(CallControlEventContext context, IIdentifiable input);

        /// <summary>
        /// Handles the receipt of an EPS mobility from EUTRA command message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="msg">The received message.</param>
        void OnEpsMobilityFromEutraCommand(CallControlEventContext context, EpsMobilityFromEutraCommand msg);

        /// <summary>
        /// Handles the receipt of a CS service notification message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="msg">The received message.</param>
        void OnCsServiceNotification(CallControlEventContext context, CSServiceNotification msg);

        /// <summary>
        /// Handles the expiry of a call control event timer.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="ie">The expired timer IE.</param>
        void OnExpiredCcEventTimer(CallControlEventContext context, ExpiredCcEventTimer ie);

        /// <summary>
        /// Handles the speech codec IE.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="ie">The speech codec IE.</param>
        void OnSpeechCodec(CallControlEventContext context, SpeechCodec ie);

        /// <summary>
        /// Handles the receipt of a paging type 1 message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="msg">The received message.</param>
        void OnPagingType1(CallControlEventContext context, PagingType1 msg);

        /// <summary>
        /// Handles the receipt of a paging type 2 message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="msg">The received message.</param>
        void OnPagingType2(CallControlEventContext context, PagingType2 msg);
    }
}
