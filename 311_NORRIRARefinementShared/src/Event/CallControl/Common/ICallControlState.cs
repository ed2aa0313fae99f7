namespace NORRIRA.Refinement.Shared.Event.CallControl.Common
{
    using DataModel;
    using NORRIRA.InformationElement;
    using Decoder.Messages.Sip;
    using Decoder.Messages.L3;
    using Decoder.Messages.L3Eps;

    /// <summary>
    /// Defines the interface for all call control event generator states.
    /// </summary>
    internal interface ICallControlState : IBaseState
    {
        /// <summary>
        /// Processes the entering of the state.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="input">Input message.</param>
        void EnteringState(CallControlEventContext context, IIdentifiable input);


        /// <summary>
        /// Processes the leaving of the state.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="input">Input message.</param>
        void LeavingState(CallControlEventContext context, IIdentifiable input);


        /// <summary>
        /// Method handles the mode change messages.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="ie">The mode change message.</param>
        void OnModeChange(CallControlEventContext context, Mode ie);


        /// <summary>
        /// Handles the receipt of an EPS extended service request message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="msg">The received L3 EPS extended service request message.</param>
        void OnExtendedServiceRequest(CallControlEventContext context, ExtendedServiceRequest msg);


        /// <summary>
        /// Handles the receipt of an Sip Invite request message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="msg">The received sip invite message.</param>
        void OnSipInviteRequest(CallControlEventContext context, SipInviteRequestMessage msg);
      

        /// <summary>
        /// Handles the receipt of an Sip Invite response message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="msg">The received sip invite response message.</param>
        void OnSipInviteResponse(CallControlEventContext context, SipInviteResponseMessage msg);


        /// <summary>
        /// Handles the receipt of an Sip Bye request message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="msg">The received sip bye request message.</param>
        void OnSipByeRequest(CallControlEventContext context, SipByeRequestMessage msg);


        /// <summary>
        /// Handles the receipt of an Sip Bye response message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="msg">The received sip bye response message.</param>
        void OnSipByeResponse(CallControlEventContext context, SipByeResponseMessage msg);


        /// <summary>
        /// Handles the receipt of an Sip Cancel request message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="msg">The received sip cancel request message.</param>
        void OnSipCancelRequest(CallControlEventContext context, SipCancelRequestMessage msg);


        /// <summary>
        /// Handles the receipt of an Sip Cancel response message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="msg">The received sip cancel response message.</param>
        void OnSipCancelResponse(CallControlEventContext context, SipCancelResponseMessage msg);


        /// <summary>
        /// Handles the receipt of an Sip Prack request message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="msg">The received sip Prack request message.</param>
        void OnSipPrackRequest(CallControlEventContext context, SipPrackRequestMessage msg);


        /// <summary>
        /// Handles the receipt of an Sip Prack response message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="msg">The received sip Prack response message.</param>
        void OnSipPrackResponse(CallControlEventContext context, SipPrackResponseMessage msg);


        /// <summary>
        /// Handles the receipt of an Internal Sip event message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="ie">The internal sip event message.</param>
        void OnInternalSipEvent(CallControlEventContext context, InternalSipEvent ie);


        /// <summary>
        /// Handles the receipt of an InterSystem Handover From Eutran event message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="ie">The internal Intersystem handover  From Eutran message.</param>
        void OnHandoverFromEutran(CallControlEventContext context, HandoverFromEutran ie);


        /// <summary>
        /// Method handles the RTP message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="iid">The event message.</param>
        void OnRtpMessage(CallControlEventContext context, IIdentifiable iid);
   
 
        /// <summary>
        /// Method handles the IMSI Detach Ind message.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="msg">The IMSI Detach Ind message.</param>
        void OnImsiDetachIndication(CallControlEventContext context, ImsiDetachIndication msg);


        /// <summary>
        /// Method handles the InternalVoiceCallEvent IE.
        /// </summary>
        /// <param name="context">The event context.</param>
        /// <param name="ie">The InternalVoiceCallEvent ie message.</param>
        void OnInternalVoiceCallEvent(CallControlEventContext context, InternalVoiceCallEvent ie);
    }
}
