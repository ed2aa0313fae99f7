/*
 * A singleton VoIP call-control state whose only override handles a SIP INVITE request; every
 * other message falls through to the handlers inherited from the default VoIP state.
 */
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Refinement.Shared.Event.CallControl.Common;

namespace NORRIRA.Refinement.Shared.Event.CallControl.Voip.States
{
    internal sealed class CallControlStateVoipSipInviteRequestRetry : CallControlStateVoipDefault
    {
        private static readonly CallControlStateVoipSipInviteRequestRetry OneAndOnlyInstance;

        override public void OnSipInviteRequest(CallControlEventContext context, SipInviteRequestMessage msg)
        {
            // An INVITE that fails to decode is dropped and the call stays in this state.
            if (msg.TryDecodeMessage())
            {
                // The stored call id and CSeq are replaced by this INVITE's values before the
                // transition, so the next state sees the new identity.
                context.VoipContext.UpdateFromMessage(msg); // update call-id & cseq
                context.SetCurrentState(CallControlStateVoipSipInviteRequestReceived.Instance, msg, false);
            }
        }

        private CallControlStateVoipSipInviteRequestRetry()
        {
        }

        /// <summary>
        /// The static constructor builds the single shared instance that Instance returns.
        /// </summary>
        static CallControlStateVoipSipInviteRequestRetry()
        {
            OneAndOnlyInstance = new CallControlStateVoipSipInviteRequestRetry();
        }

        internal static ICallControlState Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

    }
}
