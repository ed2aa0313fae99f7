using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Shared.Event.CallControl.Common;
using NORRIRA.Refinement.Shared.Event.CallControl.Umts.States;
using NORRIRA.Refinement.Shared.Internal.Sip;
using NORRIRA.Refinement.Utility.Event;
using NORRIRA.Refinement.Utility.Event.CallControl;

namespace NORRIRA.Refinement.Shared.Event.CallControl.Voip.States
{
    /// <summary>
    /// Single shared state entered once an INVITE is seen. It waits up to 120 s for a final
    /// response and reports attempt, setup, blocked and end events along the way. Per-call data
    /// lives in the context, never in this instance.
    /// </summary>
    internal sealed class CallControlStateVoipSipInviteRequestReceived : CallControlStateVoipDefault
    {
        #region Data members

        /// <summary>
        /// The "one and only instance" of this state.
        /// </summary>
        private static readonly CallControlStateVoipSipInviteRequestReceived OneAndOnlyInstance;

        /// <summary>
        /// Specification of a maximum duration in seconds for being in this state when waiting for a
        /// response to the INVITE request. Expiry equals abnormal call release (blocked).
        /// </summary>
        private const double MaxTimeInCallAttemptReceivedStateInSeconds = 120;

        /// <summary>
        /// Set of possible INVITE response codes determined to reject the INVITE request only before CSFB.
        /// </summary>
        private static readonly HashSet<int> PossibleResponseCodesBeforeCsfb;

        #endregion

        #region Construction

        /// <summary>
        /// Initializes the static members of the <see cref="CallControlStateVoipSipInviteRequestReceived"/> class.
        /// </summary>
        static CallControlStateVoipSipInviteRequestReceived()
        {
            // Created once; every call shares this instance through Instance.
            OneAndOnlyInstance = new CallControlStateVoipSipInviteRequestReceived();
            // A 480 or 503 may be followed by CS fallback, so these codes do not block the call at
            // once.
            var possibleResponseCodesBeforeCsfb =
                new HashSet<int>
            {
                480, // Temporarily unavailable
                503 // Service unavailable
            };
            PossibleResponseCodesBeforeCsfb = possibleResponseCodesBeforeCsfb;
        }

        #endregion

        #region ICallControlState members

        /// <summary>
        /// Actions on entering the state.
        /// </summary>
        /// <param name="context">The call event context.</param>
        /// <param name="input">The input information element.</param>
        public override void EnteringState(CallControlEventContext context, IIdentifiable input)
        {
            // Stays null when the input is none of the handled types, or is an internal SIP event
            // other than the ones switched on. The attempt is then reported without a direction.
            CallDirection? attemptDirection = null;
            // Cleared so that RTP timing is not carried over from an earlier call.
            context.FirstRtpDateTime = null;
            var sipInviteRequest = input as SipInviteRequestMessage;
            if (sipInviteRequest != null)
            {
                // An uplink INVITE was sent by the UE, so the call is mobile originated.
                attemptDirection = sipInviteRequest.Direction == NORRIRA.DataModel.MessageDirection.Ul ?
                    CallDirection.MobileOriginated :
                    CallDirection.MobileTerminated;
            }
            else
            {
                var sipEvent = input as InternalSipEvent;
                if (sipEvent != null)
                {
                    switch (sipEvent.Value)
                    {
                        // These events report setup and return early, so no attempt timer is armed
                        // and no attempt event is raised.
                        case InternalSipEventValue.SipInkServiceSetup:
                        case InternalSipEventValue.SipInkServiceInit:
                            {
                                var direction = sipEvent.Value == InternalSipEventValue.SipInkServiceSetup ?
                                    CallDirection.MobileOriginated :
                                    CallDirection.MobileTerminated;
                                context.GenerateCallSetup(input, direction, CallDomainValue.Voip);
                                return;
                            }
                        case InternalSipEventValue.MoCallAttempt:
                        case InternalSipEventValue.MtCallAttempt:
                            {
                                attemptDirection = sipEvent.Value == InternalSipEventValue.MtCallAttempt ?
                                    CallDirection.MobileTerminated :
                                    CallDirection.MobileOriginated;
                                break;
                            }
                    }
                }
                else
                {
                    var sipInviteResponse = input as SipInviteResponseMessage;
                    if (sipInviteResponse != null)
                    {
                        // A 180 on entry reports setup at most once. It is always treated as
                        // mobile terminated, and it returns before the attempt timer is set.
                        if (sipInviteResponse.StatusLine.StatusCode == 180)
                        {
                            if (context.CallSetupTimestamp == null)
                            {
                                context.GenerateCallSetup(input, CallDirection.MobileTerminated, CallDomainValue.Voip);
                            }

                            return;
                        }

                        // A final response on entry raises nothing and arms no timer.
                        if (!sipInviteResponse.StatusLine.IsProvisional)
                        {
                            return;
                        }

                        // Any other provisional response starts a mobile terminated attempt.
                        attemptDirection = CallDirection.MobileTerminated;
                    }
                }
            }

            // An input at time t expires at t + 120 s. LeavingState stops the timer on every exit,
            // so it can only fire while in this state.
            context.SetTimer(TimerIdentity.CallAttempt, input.UtcTime.AddSeconds(MaxTimeInCallAttemptReceivedStateInSeconds));
            context.CallAttemptTimestamp = input.UtcTime;
            context.GenerateCallAttempt(CallDomainValue.Voip, attemptDirection);
        }

        /// <summary>
        /// Called after the event has been processed, and state has been updated.
        /// </summary>
        /// <param name="context">The call event context.</param>
        /// <param name="input">The input information element.</param>
        public override void LeavingState(CallControlEventContext context, IIdentifiable input)
        {
            // Stops the attempt timer on every exit, including exits to the active, null and CSFB
            // states.
            context.StopTimer(TimerIdentity.CallAttempt);
        }

        /// <summary>
        /// E.g. CS fall back, etc.
        /// </summary>
        /// <param name="context">The call event context.</param>
        /// <param name="msg">The extended service request (MO/MT CSFB).</param>
        public override void OnExtendedServiceRequest(CallControlEventContext context, ExtendedServiceRequest msg)
        {
            // Undecodable requests are ignored, and any pending CSFB wait keeps running.
            if (msg.TryDecodeMessage())
            {
                // Ends the 1 s wait that is armed after a 480 or 503 response.
                context.StopTimer(TimerIdentity.WaitVoipCsfb);
                // Every service type other than mobile terminating CSFB counts as mobile
                // originated.
                context.CallDirection = msg.ServiceType.ServiceTypeValue == L3EpsMmServiceTypeValue.MobileTerminatingCsfb ?
                    CallDirection.MobileTerminated :
                    CallDirection.MobileOriginated;
                if (ExtendedsExtendedServiceRequest.IsCsfbAttempt(msg))
                {
                    context.CallAttemptCsfbTimestamp = msg.UtcTime;
                    context.GenerateCallAttemptCsfb(CallDomainValue.Cs, msg.ServiceType.ServiceTypeValue);
                    context.SetCurrentState(CallControlStateCsfbServiceRequest.Instance, msg, true);
                }
                else if (ExtendedsExtendedServiceRequest.IsCsfbRejectByUe(msg))
                {
                    context.GenerateCallAttemptCsfb(CallDomainValue.Cs, msg.ServiceType.ServiceTypeValue);
                    context.GenerateCallBlockedCsfb(msg, NORRIRA.Refinement.Utility.Event.CallControl.CallBlockedType.RejectByUe, CallDomainValue.Cs, true);
                    context.SetCurrentState(CallControlStateNull.Instance, msg, true);
                }
                else
                {
                    // The request is neither a CSFB attempt nor a UE reject, so the VoIP call is
                    // reported as blocked.
                    context.GenerateCallBlocked(msg, NORRIRA.Refinement.Utility.Event.CallControl.CallBlockedType.AccessSuccess, CallDomainValue.Voip, false);
                    context.SetCurrentState(CallControlStateNull.Instance, msg, true);
                }
            }
        }

        /// <summary>
        /// Updates the VoIP context from a further INVITE request.
        /// </summary>
        /// <param name="context">The call event context.</param>
        /// <param name="msg">The INVITE Request message.</param>
        public override void OnSipInviteRequest(CallControlEventContext context, SipInviteRequestMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A different call id is only kept as pending and does not touch the current call.
                // The same call id with a missing or different CSeq replaces the current request.
                // The same call id and CSeq is a retransmission and is ignored.
                if (SipUtility.ExistingNotMatchingCallId(msg.SipHeader, context.VoipContext.CallId))
                {
                    context.VoipContext.UpdatePending(msg);
                }
                else if (SipUtility.MissingOrNotMatchingCSeq(msg.SipHeader, context.VoipContext.CSeq))
                {
                    context.VoipContext.UpdateFromMessage(msg);
                }
            }
        }

        /// <summary>
        /// Final or provisional response to SIP INVITE request (maybe on a subsequent one/up-voted).
        /// </summary>
        /// <param name="context">The call event context.</param>
        /// <param name="msg">The INVITE Response message.</param>
        public override void OnSipInviteResponse(CallControlEventContext context, SipInviteResponseMessage msg)
        {
            // Base handling runs first, before the response is matched against the current or
            // pending call.
            base.OnSipInviteResponse(context, msg);

            // A response without a CSeq still counts as matching the current request.
            if (SipUtility.ExistingMatchingCallId(msg.SipHeader, context.VoipContext.CallId)
                && SipUtility.MissingOrMatchingCSeq(msg.SipHeader, context.VoipContext.CSeq))
            {
                // Valid response to INVITE request sent on latest CSeq for CallId
                ProcessResponseToInitialRequest(msg, context);
            }
            else
            {
                // Responses matching neither the current nor the pending call id are ignored here.
                if (SipUtility.ExistingMatchingCallId(msg.SipHeader, context.VoipContext.PendingCallId))
                {
                    // Response to a subsequent INVITE request on the pending call id.
                    ProcessResponseToSubsequentRequest(msg, context);
                }
            }
        }

        /// <summary>
        /// Marks a cancel as pending unless the call has finished.
        /// </summary>
        /// <param name="context">The call event context.</param>
        /// <param name="msg">The CANCEL Request message.</param>
        public override void OnSipCancelRequest(CallControlEventContext context, SipCancelRequestMessage msg)
        {
            base.OnSipCancelRequest(context, msg);

            // Only a cancel seen before the call finished lets a later 487 count as a normal end.
            if (!context.CallFinished)
            {
                context.VoipContext.CancelPending = true;
            }
        }

        /// <summary>
        /// Response to CANCEL request; removes the dialog from the matching SIP call.
        /// </summary>
        /// <param name="context">The call event context.</param>
        /// <param name="msg">The CANCEL Response message.</param>
        public override void OnSipCancelResponse(CallControlEventContext context, NORRIRA.Decoder.Messages.Sip.SipCancelResponseMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Call id, From and To must all be present. Otherwise no dialog is removed.
                if (msg.SipHeader.OptionalCallId != null)
                {
                    if (context.CurrentSipCalls.TryGetValue(msg.SipHeader.OptionalCallId.Value, out SipCall currentSipCall))
                    {
                        if (msg.SipHeader.OptionalFrom != null && msg.SipHeader.OptionalTo != null)
                        {
                            currentSipCall.RemoveDialog(msg.SipHeader.OptionalFrom.Value, msg.SipHeader.OptionalTo.Value);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Internal SIP event - call setup or call accept.
        /// </summary>
        /// <param name="context">The CC event context.</param>
        /// <param name="ie">The internal sip event.</param>
        public override void OnInternalSipEvent(CallControlEventContext context, InternalSipEvent ie)
        {
            // Events not in context are ignored. Other event values raise nothing.
            if (ie.InContext)
            {
                switch (ie.Value)
                {
                    case InternalSipEventValue.SipInkServiceSetup:
                        {
                            context.GenerateCallSetup(ie, CallDirection.MobileOriginated, CallDomainValue.Voip);
                            return;
                        }

                    case InternalSipEventValue.SipInkServiceInit:
                        {
                            context.GenerateCallSetup(ie, CallDirection.MobileTerminated, CallDomainValue.Voip);
                            return;
                        }

                    case InternalSipEventValue.Accept:
                        {
                            context.SetCurrentState(CallControlStateVoipCallActive.Instance, ie, true);
                            return;
                        }
                }
            }
        }

        /// <summary>
        /// On call attempt timer expiry.
        /// </summary>
        /// <param name="context">The call event context.</param>
        /// <param name="input">The input information element.</param>
        /// <param name="timerId">The timer identity.</param>
        public override void OnTimerExpiry(CallControlEventContext context, IIdentifiable input, TimerIdentity timerId)
        {
            // Only the attempt timer blocks the call. Base handling still runs for every timer,
            // including this one.
            if (timerId == TimerIdentity.CallAttempt)
            {
                context.GenerateCallBlocked(input, NORRIRA.Refinement.Utility.Event.CallControl.CallBlockedType.AccessSuccess, CallDomainValue.Voip, false);
                context.CallFinished = true;
                context.SetCurrentState(CallControlStateNull.Instance, input, true);
            }

            base.OnTimerExpiry(context, input, timerId);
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

        #region Private auxiliary methods

        /// <summary>
        /// Handles the termination of the call; before call setup the call is blocked.
        /// </summary>
        /// <param name="context">The CC event context.</param>
        /// <param name="msg">The BYE Response message.</param>
        protected override void TerminateCall(CallControlEventContext context, SipByeResponseMessage msg)
        {
            // Once setup has been reported, the call ends through base handling. Before setup, a
            // BYE counts as blocked.
            if (context.CallSetupTimestamp != null)
            {
                base.TerminateCall(context, msg);
            }
            else
            {
                context.GenerateCallBlocked(msg, NORRIRA.Refinement.Utility.Event.CallControl.CallBlockedType.AccessSuccess, CallDomainValue.Voip, false);
                context.CallFinished = true;
                context.SetCurrentState(CallControlStateNull.Instance, msg, true);
            }
        }

        /// <summary>
        /// Processes an INVITE response on the latest CSeq for call (the initial INVITE request).
        /// </summary>
        /// <param name="msg">The INVITE Response message.</param>
        /// <param name="context">The CC event context.</param>
        private static void ProcessResponseToInitialRequest(SipInviteResponseMessage msg, CallControlEventContext context)
        {
            // The re-sent INVITE with credentials carries the next CSeq. For example, INVITE CSeq
            // 1 gets a 407, the context CSeq becomes 2, and the authentication state accepts the
            // INVITE with CSeq 2.
            if (msg.StatusLine.StatusCode == 407)
            {
                ++context.VoipContext.CSeq;
                context.SetCurrentState(CallControlStateVoipSipInviteRequestAuthenticationRequired.Instance, msg, true);
            }
            else if (msg.StatusLine.StatusCode == 422)
            {
                // SIP CSeq values are never negative, so int.MinValue matches no later request.
                context.VoipContext.CallId = null;
                context.VoipContext.CSeq = int.MinValue;
                context.SetCurrentState(CallControlStateVoipSipInviteRequestRetry.Instance, msg, true);
            }
            else if (msg.StatusLine.IsProvisional)
            {
                // Setup is reported only once per call, and only on 180. Other provisional
                // responses are ignored.
                if (msg.StatusLine.StatusCode == 180 && context.CallSetupTimestamp == null)
                {
                    // An uplink 180 means the UE is ringing, so the call is mobile terminated.
                    var direction = msg.Direction == NORRIRA.DataModel.MessageDirection.Ul ?
                        CallDirection.MobileTerminated :
                        CallDirection.MobileOriginated;
                    context.GenerateCallSetup(msg, direction, CallDomainValue.Voip);
                }
            }
            else if (msg.StatusLine.IsSuccess)
            {
                context.SetCurrentState(CallControlStateVoipCallActive.Instance, msg, true);
            }
            else if (PossibleResponseCodesBeforeCsfb.Contains(msg.StatusLine.StatusCode))
            {
                // Waits 1 s for a CSFB extended service request. OnExtendedServiceRequest stops
                // this timer.
                context.SetTimer(TimerIdentity.WaitVoipCsfb, msg.UtcTime.AddSeconds(1));
            }
            else if (context.VoipContext.CancelPending && msg.StatusLine.StatusCode == 487)
            {
                // A downlink 487 answers a CANCEL sent by the UE.
                var cause = msg.Direction == NORRIRA.DataModel.MessageDirection.Dl ?
                    CallEndCause.VoipUpRequestCancelledByUE :
                    CallEndCause.VoipRequestCancelledByNetwork;
                // No duration is reported, because the call never connected.
                context.GenerateCallEnd(CallDomainValue.Voip, CallEndType.Normal, cause, Duration.InvalidValue);
                context.CallFinished = true;
                context.SetCurrentState(CallControlStateNull.Instance, msg, true);
            }
            else
            {
                // Any other final response blocks the call.
                context.GenerateCallBlocked(msg, NORRIRA.Refinement.Utility.Event.CallControl.CallBlockedType.AccessSuccess, CallDomainValue.Voip, false);
                context.SetCurrentState(CallControlStateNull.Instance, msg, true);
            }
        }

        /// <summary>
        /// Processes an INVITE response on a new CSeq (a subsequent INVITE request).
        /// </summary>
        /// <param name="msg">The INVITE Response message.</param>
        /// <param name="context">The CC event context.</param>
        private static void ProcessResponseToSubsequentRequest(SipInviteResponseMessage msg, CallControlEventContext context)
        {
            // A 180 on the pending call replaces the current attempt. The current call is reported
            // as blocked, the pending request is adopted, and a new attempt is raised. Other
            // provisional responses are ignored.
            if (msg.StatusLine.IsProvisional)
            {
                if (msg.StatusLine.StatusCode == 180)
                {
                    context.GenerateCallBlocked(msg, NORRIRA.Refinement.Utility.Event.CallControl.CallBlockedType.AccessSuccess, CallDomainValue.Voip, false);
                    context.VoipContext.UpdateFromMessage(msg);
                    context.GenerateCallAttempt(CallDomainValue.Voip, msg.Direction == NORRIRA.DataModel.MessageDirection.Ul ?
                                                                            CallDirection.MobileTerminated :
                                                                            CallDirection.MobileOriginated);
                }
            }
            else if (msg.StatusLine.IsSuccess)
            {
                context.SetCurrentState(CallControlStateVoipCallActive.Instance, msg, true);
            }
            else
            {
                // A failed subsequent request drops only the pending data. The current call
                // continues.
                context.VoipContext.ClearPending();
            }
        }
        #endregion
    }
}
