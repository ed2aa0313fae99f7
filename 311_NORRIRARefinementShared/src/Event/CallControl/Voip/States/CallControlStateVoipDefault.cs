/*
 * Provides the shared VoIP call-control handling for BYE requests, BYE responses and the setup
 * timer, which VoIP states such as the active-call state inherit. A BYE request on the current
 * call whose reason marks a failure drops the call at once. Otherwise, unless a conference reason
 * is found, the BYE stores the end time and which side ended the call, then moves to a
 * wait-for-BYE-response state. A BYE response is matched to a tracked SipCall by Call-ID, and a
 * final response removes the dialog named by From and To. When no dialog remains, a success ends
 * the call normally and a failure drops it; each ending sets CallFinished and returns to the null
 * state.
 */
using System;
using System.Linq;

namespace NORRIRA.Refinement.Shared.Event.CallControl.Voip.States
{
    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.Sip;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Refinement.Shared.Event.CallControl.Common;
    using NORRIRA.Refinement.Utility.Event;
    using NORRIRA.Refinement.Utility.Event.CallControl;
    using NORRIRA.Refinement.Shared.Event.CallControl.Umts.States;
    using Decoder.Messages.Sip.Header.Fields.Values;
    using Refinement.Shared.Internal.Sip;

    /// <summary>
    /// Abstract base: derived states override individual handlers, and TerminateCall is virtual so
    /// a state can change how a successful BYE response ends the call.
    /// </summary>
    internal abstract class CallControlStateVoipDefault : CallControlStateDefault
    {
        #region ICallControlStateMachine interface

        public override void OnSipByeRequest(CallControlEventContext context, SipByeRequestMessage msg)
        {
            // Sometimes a received message will not have the full SIP start line.  Discard the message.
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            bool foundFailure = false;
            bool foundNonFailure = false;
            // Derived from both the header and the message context through SipUtility, the same
            // way the response path derives its lookup key.
            string msgCallId = SipUtility.GetCallId(msg.SipHeader, msg.Context);

            // Other event types of BYE or status-code_200 OK received sometime after abnormal call termination should not regenerate end call
            // This can happen when a MO call terminates immediately and UE's SIP CallId is changed between each call
            if (msgCallId == context.VoipContext.CallId && msg.SipHeader.OptionalReason != null)
            {
                // Reasons are examined only for the tracked Call-ID with a Reason header present;
                // any entry whose first item reports IsFailure marks a failure in either
                // direction.
                if (msg.SipHeader.OptionalReason.SipReasons.Any(r => r.Item1.IsFailure))
                {
                    foundFailure = true;
                }

                // The Q.850 and SIP text checks apply only to mobile-terminated BYEs; protocol
                // names are compared case-insensitively.
                if (msg.Direction == MessageDirection.MobileTerminated)
                {
                    foreach (ReasonValue reason in msg.SipHeader.OptionalReason.Reasons)
                    {
                        // Q.850 cause 102 counts as a failure; continue skips the remaining checks
                        // for this reason entry.
                        if (reason.Protocol.Equals("Q.850", StringComparison.OrdinalIgnoreCase) && reason.Cause.HasValue && reason.Cause.Value == 102)
                        {
                            foundFailure = true;
                            continue;
                        }

                        // A SIP reason whose text contains this substring also counts as a
                        // failure.
                        if (reason.Protocol.Equals("Sip", StringComparison.OrdinalIgnoreCase) && reason.Text != null && reason.Text.Contains("ssessionpgrade"))
                        {
                            foundFailure = true;
                            continue;
                        }

                        // A SIP reason that mentions a conference marks a non-failure; if no
                        // failure is found as well, this BYE is ignored and the state is
                        // unchanged.
                        if (reason.Protocol.Equals("Sip", StringComparison.OrdinalIgnoreCase) && reason.Text != null && reason.Text.Contains("onference"))
                            foundNonFailure = true;
                    }
                }
            }

            // A failure wins over a conference reason: the drop is reported immediately, without
            // waiting for the BYE response.
            if (foundFailure)
            {
                context.GenerateCallDropped(CallDomainValue.Voip, context.GetDurationSinceCallEstablished(msg.UtcTime));
                context.CallFinished = true;
                context.SetCurrentState(CallControlStateNull.Instance, msg, true);
            }
            else if (!foundNonFailure)
            {
                /*
                    * From RFC-3325 Session Policy
                    * A P-Asserted-Identity or P-Preferred-Identity header 
                    * field value conveyed in a BYE message SHOULD match the 
                    * header field value in the BYE message’s anchor session 
                    * dialog message. This is especially relevant when 
                    * conveying a preferred identity.
                    */

                context.CallEndTimestamp = msg.UtcTime;
                // Direction sets the end cause: a mobile-originated BYE is local and a
                // mobile-terminated BYE is remote; any other direction leaves the cause as it was.
                if (msg.Direction == MessageDirection.MobileOriginated)
                {
                    context.CallEndCause = CallEndCause.Local;
                }
                else if (msg.Direction == MessageDirection.MobileTerminated)
                {
                    context.CallEndCause = CallEndCause.Remote;
                }
                // TerminateCall later measures duration to the stored BYE time: if the call was
                // established at t=2 s, the BYE arrives at t=14 s and the 200 OK at t=15 s, the
                // end is measured to t=14 s.
                context.SetCurrentState(CallControlStateVoipWaitForSipByeResponse.Instance, msg, true);
                context.VoipContext.UpdateFromMessage(msg);
            }
        }

        public override void OnSipByeResponse(CallControlEventContext context, SipByeResponseMessage msg)
        {
            // Sometimes a received message will not have the full SIP start line.  Discard the message.
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // Responses without a Call-ID, or for a Call-ID not in CurrentSipCalls, are ignored.
            if (msg.SipHeader.OptionalCallId != null)
            {
                SipCall currentSipCall;
                if (context.CurrentSipCalls.TryGetValue(SipUtility.GetCallId(msg.SipHeader, msg.Context), out currentSipCall))
                {
                    // 407 (proxy authentication required) only increments the CSeq counter; the
                    // call is kept as is.
                    if (msg.StatusLine.StatusCode == 407)
                    {
                        ++context.VoipContext.CSeq;

                        return;
                    }
                    else if (msg.StatusLine.IsProvisional)
                    {
                        return;
                    }
                    else if (msg.StatusLine.IsSuccess)
                    {
                        // On success, the dialog named by From and To is removed and the call ends
                        // normally only when the last dialog is gone; if From or To is missing,
                        // the call ends at once.
                        if (msg.SipHeader.OptionalFrom != null && msg.SipHeader.OptionalTo != null)
                        {
                            currentSipCall.RemoveDialog(msg.SipHeader.OptionalFrom.Value, msg.SipHeader.OptionalTo.Value);

                            if (currentSipCall.DialogCount == 0)
                            {
                                TerminateCall(context, msg);
                            }
                        }
                        else
                        {
                            TerminateCall(context, msg);
                        }
                    }
                    else
                    {
                        // Any other final response follows the same dialog rule, but ends the call
                        // as a drop.
                        if (msg.SipHeader.OptionalFrom != null && msg.SipHeader.OptionalTo != null)
                        {
                            currentSipCall.RemoveDialog(msg.SipHeader.OptionalFrom.Value, msg.SipHeader.OptionalTo.Value);

                            if (currentSipCall.DialogCount == 0)
                            {
                                GenerateCallDropped(context, msg);
                            }
                        }
                        else
                        {
                            GenerateCallDropped(context, msg);
                        }
                    }
                }
            }
        }

        #endregion

        #region ICallControlStateMachinePublic interface

        public override void OnTimerExpiry(CallControlEventContext context, IIdentifiable input, TimerIdentity timerId)
        {
            switch (timerId)
            {
                // Setup timeout: the call is reported as blocked and moved to null, and the base
                // handler then also runs for this timer.
                case TimerIdentity.VoipCallSetup:
                    context.GenerateCallBlocked(input, CallBlockedType.Timeout, CallDomainValue.Voip, false);
                    context.CallFinished = true;
                    context.SetCurrentState(CallControlStateNull.Instance, input, true);
                    base.OnTimerExpiry(context, input, timerId);
                    break;
                default:
                    base.OnTimerExpiry(context, input, timerId);
                    break;
            }
        }

        #endregion

        /// <summary>
        /// Duration uses the stored BYE time when one exists and falls back to the response time;
        /// the end cause is the one set from the BYE's direction.
        /// </summary>
        protected virtual void TerminateCall(CallControlEventContext context, SipByeResponseMessage msg)
        {
            context.GenerateCallEnd(CallDomainValue.Voip, CallEndType.Normal, context.CallEndCause, context.GetDurationSinceCallEstablished(context.CallEndTimestamp ?? msg.UtcTime));
            context.CallFinished = true;
            context.SetCurrentState(CallControlStateNull.Instance, msg, true);
        }

        /// <summary>
        /// Shared drop path for failed BYE responses; duration is measured up to the response's
        /// time.
        /// </summary>
        private static void GenerateCallDropped(CallControlEventContext context, SipByeResponseMessage msg)
        {
            context.GenerateCallDropped(CallDomainValue.Voip, context.GetDurationSinceCallEstablished(msg.UtcTime));
            context.CallFinished = true;
            context.SetCurrentState(CallControlStateNull.Instance, msg, true);
        }
    }
}
