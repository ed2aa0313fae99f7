/*
 * Handles the VoIP call-control state for an established call. Entering it records the
 * establishment time and emits a call-established event, and each RTP message pushes the media
 * timer 30 seconds past that message's time. The call ends as a drop when the media timer expires,
 * when an internal SIP abort or timeout arrives, or when an INVITE arrives with a different or
 * missing Call-ID; an internal reset ends it normally. An in-context handover of type Hsi from
 * E-UTRAN hands control to a UMTS state chosen by the target technology, and leaving this state
 * stops the media timer.
 */
namespace NORRIRA.Refinement.Shared.Event.CallControl.Voip.States
{
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.Shared.Event.CallControl.Common;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Utility.Event;
    using NORRIRA.Refinement.Utility.Event.CallControl;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Business;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Shared.Event.CallControl.Umts.States;
    using NORRIRA.Decoder.Messages.Sip;
    using Decoder.Framework.MessageIdentification;
    using Refinement.Utility.Event.Handover;
    using Refinement.Shared.Internal.Sip;

    /// <summary>
    /// Singleton: all per-call data lives in the CallControlEventContext passed to each handler, so
    /// one instance serves every call.
    /// </summary>
    internal class CallControlStateVoipCallActive : CallControlStateVoipDefault
    {
        /// <summary>
        /// Allowed gap between RTP messages; 30 seconds of media silence counts as a dropped call.
        /// </summary>
        private const double MaxTimeWithoutRtpMessageInSeconds = 30;
        private static readonly CallControlStateVoipCallActive OneAndOnlyInstance = new CallControlStateVoipCallActive();

        private CallControlStateVoipCallActive()
        {
        }

        internal static CallControlStateVoipCallActive Instance
        {
            get { return OneAndOnlyInstance; }
        }

        #region ICallControlStateMachine interface

        public override void EnteringState(CallControlEventContext context, IIdentifiable input)
        {
            // Recorded before the established event is generated, so it is already set when the
            // event is produced.
            context.CallEstablishedTimestamp = input.UtcTime;
            context.GenerateCallEstablished(CallDomainValue.Voip);
        }

        public override void LeavingState(CallControlEventContext context, IIdentifiable input)
        {
            // Stopping the media timer here means no media expiry is left pending after the call
            // leaves this state, whichever handler caused the exit.
            context.StopTimer(TimerIdentity.VoipCallMedia);
        }

        public override void OnRtpMessage(CallControlEventContext context, IIdentifiable iid)
        {
            // Re-arms the timer on every packet: an RTP message at t=5 s moves expiry to t=35 s,
            // and if no RTP arrives by then OnTimerExpiry reports a drop.
            context.SetTimer(TimerIdentity.VoipCallMedia, iid.UtcTime.AddSeconds(MaxTimeWithoutRtpMessageInSeconds));
        }

        public override void OnHandoverFromEutran(CallControlEventContext context, HandoverFromEutran ie)
        {
            // Only in-context handovers of type Hsi change state; any other handover leaves the
            // active VoIP call untouched.
            if (ie.IsNotNullAndInContext() && ie.Value.HandoverType == IntersystemHandoverType.Hsi)
            {
                // A GSM target goes to the UMTS null state and any other target goes to the UMTS
                // active state; the cast gives both branches of the conditional a common type.
                ICallControlStateUmts nextState = ie.Value.TargetRadioTechnology == NORRIRA.IdentityRepository.RadioTechnology.Gsm ? CallControlStateNull.Instance as ICallControlStateUmts : CallControlStateActive.Instance;
                context.SetCurrentState(nextState, ie, false);
            }
        }

        public override void OnSipInviteRequest(CallControlEventContext context, SipInviteRequestMessage msg)
        {
            // INVITEs that cannot be decoded are ignored.
            if (msg.TryDecodeMessage())
            {
                // An INVITE that carries the active call's Call-ID is ignored; a missing Call-ID
                // on either side, or a different one, is treated as a new call that replaces the
                // current one.
                if (msg.SipHeader.OptionalCallId == null || context.VoipContext.CallId == null || !context.VoipContext.CallId.Equals(msg.SipHeader.OptionalCallId.Value))
                {
                    context.GenerateCallDropped(CallDomainValue.Voip, context.GetDurationSinceCallEstablished(msg.UtcTime));
                    context.CallFinished = true;
                    context.SetCurrentState(CallControlStateNull.Instance, msg, true);

                    // Only a mobile-terminated INVITE with a Call-ID, a CSeq and SDP is tracked as
                    // a SipCall, keyed by Call-ID with its CSeq as the pending session; an entry
                    // with the same Call-ID is overwritten.
                    if (msg.Direction == MessageDirection.MobileTerminated && msg.SipHeader.OptionalCallId != null && msg.SipHeader.OptionalCSeq != null && msg.OptionalSdpPayload != null)
                    {
                        SipCall sipCall = new SipCall(msg.SipHeader.OptionalCallId.Value);
                        sipCall.SetPendingSessions(msg.SipHeader.OptionalCSeq.Id);
                        context.CurrentSipCalls[sipCall.CallId] = sipCall;
                    }

                    // The VoIP context takes the new INVITE's data before the invite-received
                    // state is entered.
                    context.VoipContext.UpdateFromMessage(msg);
                    context.SetCurrentState(CallControlStateVoipSipInviteRequestReceived.Instance, msg, true);
                }
            }
        }

        public override void OnInternalSipEvent(CallControlEventContext context, InternalSipEvent ie)
        {
            if (ie.InContext)
            {
                switch (ie.Value)
                {
                    // A reset ends the call normally, with no end cause.
                    case InternalSipEventValue.CallReset:
                        context.GenerateCallEnd(CallDomainValue.Voip, CallEndType.Normal, null, context.GetDurationSinceCallEstablished(ie.UtcTime));
                        context.CallFinished = true;
                        context.SetCurrentState(CallControlStateNull.Instance, ie, true);
                        break;
                    // Abort and timeout are both reported as drops, with duration measured up to
                    // the event's time.
                    case InternalSipEventValue.CallAborted:
                    case InternalSipEventValue.CallTimeout:
                        context.GenerateCallDropped(CallDomainValue.Voip, context.GetDurationSinceCallEstablished(ie.UtcTime));
                        context.CallFinished = true;
                        context.SetCurrentState(CallControlStateNull.Instance, ie, true);

                        // Handle new call, go back and process this request.
                        context.SetCurrentState(CallControlStateVoipSipInviteRequestReceived.Instance, ie, true);
                        break;
                }
            }
        }

        #endregion

        #region ICallControlStateMachinePublic interface

        public override void OnTimerExpiry(CallControlEventContext context, IIdentifiable input, TimerIdentity timerId)
        {
            switch (timerId)
            {
                // Media silence: reported as a drop, with duration measured up to the expiry
                // input's time.
                case TimerIdentity.VoipCallMedia:
                    context.GenerateCallDropped(CallDomainValue.Voip, context.GetDurationSinceCallEstablished(input.UtcTime));
                    context.CallFinished = true;
                    context.SetCurrentState(CallControlStateNull.Instance, input, true);
                    break;
                default:
                    // Other timers, such as the setup timer, fall through to the shared VoIP
                    // handling.
                    base.OnTimerExpiry(context, input, timerId);
                    break;
            }
        }

        #endregion
    }
}
