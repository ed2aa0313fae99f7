using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Refinement.Shared.Event.CallControl.Common;
using NORRIRA.Refinement.Shared.Internal.Sip;
using NORRIRA.Refinement.Utility.Event.CallControl;
using CallDomainValue = NORRIRA.Business.CallDomainValue;

namespace NORRIRA.Refinement.Shared.Event.CallControl.Voip.States
{
    /// <summary>
    /// The Sip Invite authentication required state.
    /// This state is active after the UE has received code 407 and is expected to send a new Invite request with authentication.
    /// An Invite request for another call or with a newer CSeq blocks the current call and starts a new one.
    /// </summary>
    internal sealed class CallControlStateVoipSipInviteRequestAuthenticationRequired : CallControlStateVoipDefault
    {
        #region Data members

        /// <summary>
        /// The "one and only instance" of this state.
        /// </summary>
        private static readonly CallControlStateVoipSipInviteRequestAuthenticationRequired OneAndOnlyInstance;
        #endregion

        #region Construction

        /// <summary>
        /// Initializes the static members of the <see cref="CallControlStateVoipSipInviteRequestAuthenticationRequired"/> class.
        /// </summary>
        static CallControlStateVoipSipInviteRequestAuthenticationRequired()
        {
            // Created once and shared by every call.
            OneAndOnlyInstance = new CallControlStateVoipSipInviteRequestAuthenticationRequired();
        }

        /// <summary>
        /// Prevents a default instance of the <see cref="CallControlStateVoipSipInviteRequestAuthenticationRequired"/> class from being created.
        /// </summary>
        private CallControlStateVoipSipInviteRequestAuthenticationRequired()
        {
        }

        #endregion

        #region ICallControlState members
        /// <summary>
        /// On Sip Invite Request.
        /// </summary>
        /// <param name="context">The call event context.</param>
        /// <param name="msg">The SIP Invite request.</param>
        public override void OnSipInviteRequest(CallControlEventContext context, SipInviteRequestMessage msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // A missing or different call id means the UE gave up on this call, which is then
            // blocked.
            if (msg.SipHeader.OptionalCallId == null
                  || msg.SipHeader.OptionalCallId.Value != context.VoipContext.CallId)
            {
                BlockAndStartNewCall(context, msg);
                return;
            }

            // Equal CSeq is the re-sent INVITE with credentials, because the 407 handler already
            // incremented the context CSeq. A missing CSeq is taken the same way.
            if (msg.SipHeader.OptionalCSeq == null
                || msg.SipHeader.OptionalCSeq.Id == context.VoipContext.CSeq)
            {
                // Sip invite request is the initial one for the call - the one that expects response with authentication challenge.
                context.SetCurrentState(CallControlStateVoipSipInviteRequestReceived.Instance, msg, false);
                return;
            }

            // Only a newer CSeq starts a new call, since an equal CSeq returned above. A lower
            // CSeq is ignored.
            if (msg.SipHeader.OptionalCSeq.Id >= context.VoipContext.CSeq)
            {
                BlockAndStartNewCall(context, msg);
            }
        }

        /// <summary>
        /// Blocks the current call, registers qualifying requests as new SIP calls, and moves to
        /// the received state for the new request.
        /// </summary>
        private static void BlockAndStartNewCall(CallControlEventContext context, SipInviteRequestMessage msg)
        {
            context.VoipContext.UpdateFromMessage(msg);
            context.GenerateCallBlocked(msg, NORRIRA.Refinement.Utility.Event.CallControl.CallBlockedType.AccessSuccess, CallDomainValue.Voip, false);
            context.CallFinished = true;
            // Only an uplink INVITE with call id, CSeq and SDP is stored as a new SIP call, keyed
            // by its call id.
            if (msg.Direction == NORRIRA.DataModel.MessageDirection.Ul
                && msg.SipHeader.OptionalCallId != null
                && msg.SipHeader.OptionalCSeq != null
                && msg.OptionalSdpPayload != null)
            {
                // we should store the sip Invite Request as a new sip call in the set of active sip calls in the controller.
                var sipCall = new SipCall(msg.SipHeader.OptionalCallId.Value);
                sipCall.SetPendingSessions(msg.SipHeader.OptionalCSeq.Id);
                context.CurrentSipCalls[sipCall.CallId] = sipCall;
            }

            context.VoipContext.UpdateFromMessage(msg);
            context.SetCurrentState(CallControlStateVoipSipInviteRequestReceived.Instance, msg, true);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the "one and only instance" of this state.
        /// </summary>
        internal static ICallControlState Instance
        {
            get { return OneAndOnlyInstance; }
        }
        #endregion

    }
}
