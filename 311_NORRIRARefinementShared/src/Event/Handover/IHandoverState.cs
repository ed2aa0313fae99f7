namespace NORRIRA.Refinement.Shared.Event.Handover
{
    using System.Linq;

    using DataModel;
    using Decoder.Messages.L3;
    using Decoder.Messages.Sip;
    using Decoder.Messages.L3Eps;

    /// <summary>
    /// Defines the interface for all handover event generator states.
    /// </summary>
    internal interface IHandoverState : IBaseState
    {
        /// <summary>
        /// Processes the entering of the state.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="input">Input message.</param>
        void EnteringState(HandoverEventContext context, IIdentifiable input);

        /// <summary>
        /// Processes the leaving of the state.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="input">Input message.</param>
        void LeavingState(HandoverEventContext context, IIdentifiable input);

        /// <summary>
        /// Handles the receipt of a GSM assignment command message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="input">The received message.</param>
        void OnGsmAssignmentCommand(HandoverEventContext context, IIdentifiable input);

        /// <summary>
        /// Handles the receipt of a GSM assignment complete message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="input">The received message.</param>
        void OnGsmAssignmentComplete(HandoverEventContext context, IIdentifiable input);

        /// <summary>
        /// Handles the receipt of a GSM assignment failure message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="input">The received message.</param>
        void OnGsmAssignmentFailure(HandoverEventContext context, IIdentifiable input);

        /// <summary>
        /// Handles the receipt of a GSM physical information message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="input">The received message.</param>
        void OnGsmPhysicalInformation(HandoverEventContext context, IIdentifiable input);

        /// <summary>
        /// Handles the receipt of a GSM handover command message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="input">The received message.</param>
        void OnGsmHandoverCommand(HandoverEventContext context, IIdentifiable input);

        /// <summary>
        /// Handles the receipt of a GSM handover complete message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="input">The received message.</param>
        void OnGsmHandoverComplete(HandoverEventContext context, IIdentifiable input);

        /// <summary>
        /// Handles the receipt of a GSM handover failure message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="input">The received message.</param>
        void OnGsmHandoverFailure(HandoverEventContext context, IIdentifiable input);

        /// <summary>
        /// Handles the receipt of a GSM Intersystem to UTRAN handover command message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="input">The received message.</param>
        void OnGsmIntersystemToUtranHandoverCommand(HandoverEventContext context, IIdentifiable input);

        /// <summary>
        /// Handles the receipt of a GSM dedicated system information message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="input">The received message.</param>
        void OnGsmDedicatedSystemInformation(HandoverEventContext context, IIdentifiable input);

        /// <summary>
        /// Handles the receipt of a GSM Packet Dedicated Channel  message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="input">The received message.</param>
        void OnGsmPacketDedicatedMessage(HandoverEventContext context, IIdentifiable input);

        /// <summary>
        /// Handles the receipt of a Pritatro GSM Idle Mode Report  message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="input">The received message.</param>
        void OnPritatroGsmIdleModeReport(HandoverEventContext context, IIdentifiable input);

        /// <summary>
        /// Handles the receipt of a hand over from UTRAN command GSM message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="input">The received message.</param>
        void OnHandoverFromUtranCommandGsm(HandoverEventContext context, IIdentifiable input);

        /// <summary>
        /// Handles the receipt of a hand over to UTRAN command message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="input">The received message.</param>
        void OnHandoverToUtranCommand(HandoverEventContext context, IIdentifiable input);

        /// <summary>
        /// Handles the receipt of a hand over to UTRAN complete message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="input">The received message.</param>
        void OnHandoverToUtranComplete(HandoverEventContext context, IIdentifiable input);

        /// <summary>
        /// Handles the receipt of a hand over from UTRAN failure message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="input">The received message.</param>
        void OnHandoverFromUtranFailure(HandoverEventContext context, IIdentifiable input);

        /// <summary>
        /// Handles the receipt of a measurement control message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="input">The received message.</param>
        void OnMeasurementControl(HandoverEventContext context, IIdentifiable input);

        /// <summary>
        /// Handles the receipt of a cell change order from UTRAN message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="input">The received message.</param>
        void OnCellChangeOrderFromUtran(HandoverEventContext context, IIdentifiable input);

        /// <summary>
        /// Handles the receipt of a cell change order from UTRAN failure message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="input">The received message.</param>
        void OnCellChangeOrderFromUtranFailure(HandoverEventContext context, IIdentifiable input);

        /// <summary>
        /// Handles the receipt of a GSM handover to GAN access message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="input">The received message.</param>
        void OnGsmHandoverToGanAccess(HandoverEventContext context, IIdentifiable input);

        /// <summary>
        /// Handles the receipt of a GSM handover to GAN complete message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="input">The received message.</param>
        void OnGsmHandoverToGanComplete(HandoverEventContext context, IIdentifiable input);

        /// <summary>
        /// Handles the receipt of a GAN handover to GSM command message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="input">The received message.</param>
        void OnGanHandoverToGsmCommand(HandoverEventContext context, IIdentifiable input);

        /// <summary>
        /// Handles the receipt of a GAN handover to GSM failure message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="input">The received message.</param>
        void OnGanHandoverToGsmFailure(HandoverEventContext context, IIdentifiable input);

        /// <summary>
        /// Handles the receipt of a GAN registration request message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="input">The received message.</param>
        void OnGanRegisterRequest(HandoverEventContext context, IIdentifiable input);

        /// <summary>
        /// Handles the receipt of a GAN registration reject message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="input">The received message.</param>
        void OnGanRegisterReject(HandoverEventContext context, IIdentifiable input);

        /// <summary>
        /// Handles the receipt of a GAN registration accept message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="msg">The received GAN registration accept message.</param>
        void OnGanRegisterAccept(HandoverEventContext context, RegisterAccept msg);

        /// <summary>
        /// Handles the receipt of a GAN registration redirect message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="input">The received message.</param>
        void OnGanRegisterRedirect(HandoverEventContext context, IIdentifiable input);

        /// <summary>
        /// Handles the receipt of a register update downlink message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="msg">The received register update downlink message.</param>
        void OnGanRegisterUpdateDownlink(HandoverEventContext context, RegisterUpdateDownlink msg);

        /// <summary>
        /// Handles the receipt of a GAN Deregister Message message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="input">The received message.</param>
        void OnGanDeregister(HandoverEventContext context, IIdentifiable input);

        /// <summary>
        /// Handles the receipt of an EPS mobility command message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="msg">The received L3 EPS mobility from EUTRA Command message.</param>
        void OnEpsMobilityFromEutraCommand(HandoverEventContext context, EpsMobilityFromEutraCommand msg);

        /// <summary>
        /// Handles the receipt of an EPS RRC connection reestablishment request message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="msg">The received L3 EPS RRC Connection Reestablishment message.</param>
        void OnEpsRrcConnectionReestablishmentRequest(HandoverEventContext context, EpsRrcConnectionReestablishmentRequest msg);

        /// <summary>
        /// Handles the receipt of a hand over from UTRAN command EUTRA message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="input">The received message.</param>
        void OnHandoverFromUtranCommandEutra(HandoverEventContext context, IIdentifiable input);
        
        /// <summary>
        /// Handles the receipt of an EPS RRC connection reconfiguration message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="input">The received message.</param>
        void OnEpsRrcConnectionReconfiguration(HandoverEventContext context, EpsRrcConnectionReconfiguration input);

        /// <summary>
        /// Handles the receipt of an EPS RRC connection reconfiguration complete message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="input">The received message.</param>
        void OnEpsRrcConnectionReconfigurationComplete(HandoverEventContext context, IIdentifiable input);
     }
}
