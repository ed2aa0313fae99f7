/*
 * Idle state of the UMTS call-control machine, from which new calls are detected. An in-context
 * speech codec moves to the circuit-switched active state. SIP INVITE requests and responses, and
 * internal SIP events, move to the VoIP invite-received or VoIP call-active states, and outgoing
 * SIP calls are tracked in the context's CurrentSipCalls map, keyed by call id. Internal voice
 * call events on UMTS radio technologies raise call end or call dropped events without leaving
 * this state. A send key more than three seconds after the stored send key time is reported as an
 * unexpected blocked call and resets the context. The class is a singleton, so all call data is
 * kept in the context.
 */
namespace NORRIRA.Refinement.Shared.Event.CallControl.Umts.States
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.InformationElement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Shared.Event.CallControl.Common;
    using NORRIRA.Refinement.Shared.Event.CallControl.Umts;
    using NORRIRA.Refinement.Shared.Event.CallControl.Voip.States;
    using NORRIRA.Refinement.Shared.Internal.Sip;
    using NORRIRA.Refinement.Utility.Event;
    using NORRIRA.Refinement.Utility.Event.CallControl;
    using IeHelper = NORRIRA.Domain.Refinement.InformationElement;

    internal sealed class CallControlStateNull : CallControlStateBaseNull
    {
        #region Private Members
        private static readonly CallControlStateNull OneAndOnlyInstance;
        #endregion Private Members

        #region Internal Properties
        internal static ICallControlStateUmts Instance
        {
            get { return OneAndOnlyInstance; }
        }
        #endregion Internal Properties

        #region Internal Functions
        #region ICallControlStateBasedOnNativeMessage Members
        public override void OnSpeechCodec(CallControlEventContext context, SpeechCodec ie)
        {
            // All three conditions must hold: the codec is in context and not None, the UE is on
            // GSM or UTRAN service, and the call is not packet-switched. Otherwise the state stays
            // null.
            if (IeHelper.IsNotNullAndInContext(ie) && (SpeechCodecValue.None != ie.Codec))
            {
                if (context.UmtsContext.InGsmService || context.UmtsContext.IsUtranService)
                {
                    if (false == context.PacketSwitchedCall())
                    {
                        context.SetCurrentState(CallControlStateActive.Instance, ie, false);
                    }
                }
            }
        }

        public override void OnSendKey(CallControlEventContext context, IIdentifiable input)
        {
            // Without a stored send key time the key is ignored. For example, a stored time of t =
            // 10 s and an input at t = 13.5 s give 3.5 s, which exceeds 3 s, so the call is
            // blocked and the context reset; at exactly 3 s nothing happens.
            if (null != context.SendKeyTimestamp)
            {
                var elapsedTime = input.UtcTime - context.SendKeyTimestamp;
                if (elapsedTime > System.TimeSpan.FromSeconds(3))
                {
                    context.GenerateCallBlocked(input, CallBlockedType.BlockSendKeyUnexpected, CallDomainValue.Unknown, true);
                    context.Reset();
                }
            }
        }

        public override void OnSipInviteRequest(CallControlEventContext context, NORRIRA.Decoder.Messages.Sip.SipInviteRequestMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Only outgoing invites that carry a call id, a CSeq and an SDP payload create a
                // tracked SipCall, and a repeated call id overwrites its entry. Every decoded
                // invite still updates the VoIP context and moves to invite-received.
                if ((NORRIRA.DataModel.MessageDirection.Outgoing == msg.Direction)
                    && (null != msg.SipHeader.OptionalCallId)
                    && (null != msg.SipHeader.OptionalCSeq)
                    && (null != msg.OptionalSdpPayload))
                {
                    var sipCall = new SipCall(msg.SipHeader.OptionalCallId.Value);
                    sipCall.SetPendingSessions(msg.SipHeader.OptionalCSeq.Id);
                    context.CurrentSipCalls[sipCall.CallId] = sipCall;
                }
                context.VoipContext.UpdateFromMessage(msg);
                context.SetCurrentState(CallControlStateVoipSipInviteRequestReceived.Instance, msg);
            }
        }

        public override void OnSipInviteResponse(CallControlEventContext context, NORRIRA.Decoder.Messages.Sip.SipInviteResponseMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Computed before the base handler runs, so any changes the base handler makes to
                // the context do not affect it. A response is related when its call id has already
                // ended or is already tracked.
                var isRelatedCallId =
                    (null != msg.SipHeader.OptionalCallId) &&
                    (context.VoipContext.HasEnded(msg.SipHeader.OptionalCallId.Value) || context.CurrentSipCalls.ContainsKey(msg.SipHeader.OptionalCallId.Value));
                base.OnSipInviteResponse(context, msg);

                // True only for an outgoing response with a call id whose status is provisional or
                // success.
                var finishedSipCall =
                    (NORRIRA.DataModel.MessageDirection.Outgoing == msg.Direction) &&
                    (null != msg.SipHeader.OptionalCallId) &&
                    (msg.StatusLine.IsProvisional || msg.StatusLine.IsSuccess);
                // Only responses for untracked, non-ended calls start tracking here; responses for
                // related calls are left to the base handler alone.
                if (!isRelatedCallId && finishedSipCall)
                {
                    var sipCall = new SipCall(msg.SipHeader.OptionalCallId.Value);
                    sipCall.SetPendingSessions(msg.SipHeader.OptionalCSeq.Id);
                    context.CurrentSipCalls[sipCall.CallId] = sipCall;
                    context.VoipContext.UpdateFromMessage(msg);

                    // A success response goes straight to call-active; a provisional one goes to
                    // invite-received.
                    if (msg.StatusLine.IsSuccess)
                    {
                        context.SetCurrentState(CallControlStateVoipCallActive.Instance, msg);
                    }
                    else if (msg.StatusLine.IsProvisional)
                    {
                        context.SetCurrentState(CallControlStateVoipSipInviteRequestReceived.Instance, msg);
                    }
                }
            }
        }

        public override void OnInternalSipEvent(CallControlEventContext context, InternalSipEvent ie)
        {
            // Out-of-context events are ignored. Invite, server invite, ringing and session
            // progress all lead to invite-received, active call leads to call-active, and any
            // other value keeps the state.
            if (ie.InContext)
            {
                switch (ie.Value)
                {
                    case InternalSipEventValue.Invite:
                    case InternalSipEventValue.ServerInvite:
                    case InternalSipEventValue.Ringing:
                    case InternalSipEventValue.SessionProgress:
                        {
                            context.SetCurrentState(CallControlStateVoipSipInviteRequestReceived.Instance, ie);
                            break;
                        }

                    case InternalSipEventValue.ActiveCall:
                        {
                            context.SetCurrentState(CallControlStateVoipCallActive.Instance, ie);
                            break;
                        }

                    default:
                        {
                            break;
                        }
                }
            }
        }

        public override void OnInternalVoiceCallEvent(CallControlEventContext context, InternalVoiceCallEvent ie)
        {
            // Handled only for in-context events on UMTS, HSDPA, HSUPA or HSPA while the current
            // call index is 0. Both event types stamp the established time with the event time
            // before raising their event.
            if (ie.InContext && IsUmts(ie.Value.RadioTechnology) && (0 == context.CurrentCallIndex))
            {
                if (InternalVoiceCallEventType.RadioBearerEstablished == ie.Value.EventType)
                {
                    context.CallEstablishedTimestamp = ie.UtcTime;
                    context.GenerateCallEnd(CallDomainValue.Circuit_Switched, ie.Value.CallEndType, ie.Value.CallEndCause, ie.Value.CallDuration);
                }
                else if (InternalVoiceCallEventType.RadioBearerReleased == ie.Value.EventType)
                {
                    context.CallEstablishedTimestamp = ie.UtcTime;
                    context.GenerateCallDropped(CallDomainValue.Circuit_Switched, ie.Value.CallDuration);
                }
            }
        }
        #endregion ICallControlStateBasedOnNativeMessage Members
        #endregion Internal Functions

        #region Private Constructor
        private CallControlStateNull()
        {
        }
        #endregion Private Constructor

        #region Static Constructor
        static CallControlStateNull()
        {
            OneAndOnlyInstance = new CallControlStateNull();
        }
        #endregion Static Constructor

        #region Private Functions
        /// <summary>
        /// Analyse if the UE is on UMTS.
        /// </summary>
        /// <param name="radioTechnology">The radio technology.</param>
        /// <returns>If it's on UMTS or not.</returns>
        private static bool IsUmts(NORRIRA.IdentityRepository.RadioTechnology radioTechnology)
        {
            // The HSPA variants count as UMTS here; any other radio technology returns false.
            return
                (NORRIRA.IdentityRepository.RadioTechnology.Umts == radioTechnology)
                || (NORRIRA.IdentityRepository.RadioTechnology.Hsdpa == radioTechnology)
                || (NORRIRA.IdentityRepository.RadioTechnology.Hsupa == radioTechnology)
                || (NORRIRA.IdentityRepository.RadioTechnology.Hspa == radioTechnology);
        }
        #endregion Private Functions
    }
}
