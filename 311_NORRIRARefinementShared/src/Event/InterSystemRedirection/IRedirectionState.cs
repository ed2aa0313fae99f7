namespace NORRIRA.Refinement.Shared.Event.InterSystemRedirection
{
    using DataModel;
    using NORRIRA.InformationElement;
    using Decoder.Messages.L3;
    using Decoder.Messages.L3Eps;
   
    /// <summary>
    /// Defines the interface for all Redirection event generator states.
    /// </summary>
    internal interface IRedirectionState : IBaseState
    {
        /// <summary>
        /// Processes the entering of the state.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="input">Input message.</param>
        void EnteringState(RedirectionEventContext context, IIdentifiable input);

        /// <summary>
        /// Processes the leaving of the state.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="input">Input message.</param>
        void LeavingState(RedirectionEventContext context, IIdentifiable input);

        /// <summary>
        /// Processes a Radio Technology Change.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="input">Input message.</param>
        void OnRadioTechnologyChange(RedirectionEventContext context, RadioTechnology input);

        /// <summary>
        /// Processes the receipt of an EPS RRC Connection Release.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="input">Input message.</param>
        void OnEpsRrcConnectionRelease(RedirectionEventContext context, EpsRrcConnectionRelease input);

        /// <summary>
        /// Processes the receipt of an UTRA RRC Connection Release.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="input">Input message.</param>
        void OnRrcConnectionRelease(RedirectionEventContext context, RrcConnectionRelease input);

        /// <summary>
        /// Processes the receipt of an UTRA RRC Connection Setup Complete.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="input">Input message.</param>
        void OnRrcConnectionSetupComplete(RedirectionEventContext context, RrcConnectionSetupComplete input);

        /// <summary>
        /// Processes the receipt of an GSM Channel Release.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="input">Input message.</param>
        void OnGsmRrChannelRelease(RedirectionEventContext context, ChannelRelease input);

        /// <summary>
        /// Processes the receipt of an GSM Packet Downlink Assignment.
        /// </summary>
        /// <param name="eventContext">The redirection context.</param>
        /// <param name="input">Input message.</param>
        void OnPacketDownlinkAssignment(RedirectionEventContext eventContext, PacketDownlinkAssignment input);

        /// <summary>
        /// Processes the receipt of an GSM Packet Uplink Assignment.
        /// </summary>
        /// <param name="eventContext">The redirection context.</param>
        /// <param name="input">Input message.</param>
        void OnPacketUplinkAssignment(RedirectionEventContext eventContext, PacketUplinkAssignment input);
  }
}
