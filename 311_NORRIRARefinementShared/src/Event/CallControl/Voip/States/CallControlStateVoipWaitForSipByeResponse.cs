using System;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Shared.Event.CallControl.Common;
using NORRIRA.Refinement.Shared.Event.CallControl.Umts.States;
using NORRIRA.Refinement.Shared.Internal.Sip;
using NORRIRA.Refinement.Utility.Event;
using NORRIRA.Refinement.Utility.Event.CallControl;

namespace NORRIRA.Refinement.Shared.Event.CallControl.Voip.States
{
    /// <summary>
    /// State entered after a BYE is sent. It waits for that call's BYE response and ends the call
    /// itself if none arrives within 5 s.
    /// </summary>
    internal sealed class CallControlStateVoipWaitForSipByeResponse : CallControlStateVoipDefault
    {
        private static readonly CallControlStateVoipWaitForSipByeResponse OneAndOnlyInstance;

        /// <summary>
        /// The deadline is counted from the entering input's log time, not the wall clock. An input
        /// stamped t expires at t + 5 s.
        /// </summary>
        override public void EnteringState(CallControlEventContext context, IIdentifiable input)
        {
            // Start the responese timer, to avoid call to stuck here forever
            context.SetTimer(TimerIdentity.CCNa, input.UtcTime.AddSeconds(5));
        }

        /// <summary>
        /// Stopping the timer here keeps a pending expiry from firing after this state is left.
        /// </summary>
        override public void LeavingState(CallControlEventContext context, IIdentifiable input)
        {
            // Stop the response timer
            context.StopTimer(TimerIdentity.CCNa);
        }

        override public void OnSipByeRequest(CallControlEventContext context, SipByeRequestMessage msg)
        {
            // Ignore this message, we just wait for the bye-response now
        }

        override public void OnSipInviteResponse(CallControlEventContext context, SipInviteResponseMessage msg)
        {
            // 487 Request Terminated indicates that INVITE has been successfully canceled
            // So generate a new CALL_END and return to Idle
            if (msg.TryDecodeMessage() && context.VoipContext.CancelPending && msg.StatusLine.StatusCode == 487)
            {
                // 487 normally means it's MO
                CallEndCause callEndCause = msg.Direction == MessageDirection.Downlink ? CallEndCause.MoCancel : CallEndCause.MtCancel;
                // A cancelled INVITE ends with an invalid duration, unlike the timeout path, which
                // measures one.
                context.GenerateCallEnd(CallDomainValue.Cs, CallEndType.Normal, callEndCause, Business.Duration.InvalidValue);
                context.CallFinished = true;

                context.SetCurrentState(CallControlStateNull.Instance, msg, true);
                return;
            }
        }

        override public void OnSipByeResponse(CallControlEventContext context, SipByeResponseMessage msg)
        {
            // CallFinished is read after the base handling, so any change the base makes to it is
            // seen here.
            base.OnSipByeResponse(context, msg);
            if (!context.CallFinished)
            {
                // Just ignore SIP messages overlapped with another call
                if (msg.TryDecodeMessage())
                {
                    string callId = SipUtility.GetCallId(msg.SipHeader, msg.Context);
                    // The call ends only if both IDs are non-empty and match exactly (ordinal,
                    // case-sensitive). Anything else leaves the timer running.
                    if (!string.IsNullOrEmpty(context.VoipContext.CallId))
                    {
                        if (!string.IsNullOrEmpty(callId) && context.VoipContext.CallId.Equals(callId))
                        {
                            this.TerminateCall(context, msg);
                        }
                    }
                }
            }
        }

        // Private constructor so that external class can't create an instance of this class
        private CallControlStateVoipWaitForSipByeResponse()
        {
        }

        static CallControlStateVoipWaitForSipByeResponse()
        {
            OneAndOnlyInstance = new CallControlStateVoipWaitForSipByeResponse();
        }

        internal static ICallControlState Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        public override void OnTimerExpiry(CallControlEventContext context, IIdentifiable input, TimerIdentity timerId)
        {
            // Only CCNa is handled here; other timers go to the base. Duration runs up to
            // CallEndTimestamp, or to this input's time when that is not set.
            if (timerId == TimerIdentity.CCNa)
            {
                // Generate a new END to close this call
                context.GenerateCallEnd(CallDomainValue.Cs, CallEndType.Local, context.CallEndCause, context.GetDurationSinceCallEstablished(context.CallEndTimestamp ?? input.UtcTime));

                // Set this call as finished, then go back to idle state
                context.CallFinished = true;
                context.SetCurrentState(CallControlStateNull.Instance, input, true);

                return;
            }

            base.OnTimerExpiry(context, input, timerId);
        }
    }
}
