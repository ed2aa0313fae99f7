/*
 * Tracks SIP INVITE transactions to produce MTSI session setup events: a setup time when an INVITE
 * gets a success response, and a setup failure when it times out, is cancelled, is replaced or
 * gets a final error. Every handler in SharedComposerTask first updates the per-Call-ID dialog
 * table in currentCalls. It then drives the State machine, whose active setup (Call-ID, CSeq,
 * start time and a pending subsequent call) lives in the shared SipContext. Handlers depend on
 * state set by earlier messages: an INVITE request moves None to WaitForSipInviteResponse, and
 * responses are only matched against the context while waiting. BYE responses, CANCEL responses
 * that remove the last dialog, and stop or abort voice call events return the machine to None.
 */
namespace NORRIRA.Refinement.Shared
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Workflow.ComponentModel;

    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.Sip;
    using NORRIRA.Decoder.Messages.Sip.Header;
    using NORRIRA.Domain;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared.Internal.Sip;
    using NORRIRA.Refinement.Utility.Event.Misc;

    /// <summary>
    /// The dependencies declared here are the four SIP message kinds and the one event that
    /// SharedComposerTask receives.
    /// </summary>
    [ComposerDependency((MessageIdentity)56581)]  // Message.Sip.Bye.Response
    [ComposerDependency((MessageIdentity)56583)]  // Message.Sip.Cancel.Response
    [ComposerDependency((MessageIdentity)56586)]  // Message.Sip.Invite.Request
    [ComposerDependency((MessageIdentity)56587)]  // Message.Sip.Invite.Response
    [ComposerDependency((InformationElementIdentity)32846)]  // InformationElement.InternalVoiceCallEvent
    public abstract class MtsiSessionSetupComposer : NORRIRA.InformationElement.MtsiSessionSetupComposer
    {
        /// <summary>
        /// Setup in progress: the initial request's Call-ID and CSeq, timing, a pending Call-ID for
        /// a subsequent request, and whether a failure was already emitted for this setup.
        /// </summary>
        readonly NORRIRA.Refinement.Shared.Internal.Sip.SipContext context;
        /// <summary>
        /// Built once in the constructor; a SIP message passes only if it has the given message
        /// identity and came from one of the producers passed to the constructor.
        /// </summary>
        readonly Func<DataModel.IIdentifiable, MessageIdentity, bool> isMsgAndProducerIdentity;
        /// <summary>
        /// If the constructor got no producers, this set is empty and no SIP message passes the
        /// filter; the voice call event is not filtered by producer.
        /// </summary>
        readonly HashSet<ProducerIdentity> producerIdentityHashSet;
        /// <summary>
        /// Keyed by Call-ID; each SipCall counts its dialogs (From/To pairs), and the entry is
        /// removed when that count drops to zero after a BYE, CANCEL or failure response.
        /// </summary>
        readonly Dictionary<string, NORRIRA.Refinement.Shared.Internal.Sip.SipCall> currentCalls;

        /// <summary>
        /// Starts as None, the enum's default value, so no setup is active until an INVITE request
        /// is handled.
        /// </summary>
        State state;

        /// <summary>
        /// This controls the initialization of the Producer with ProducerBaseTask.
        /// </summary>
        /// <param name="producerIdentities">A number of producer identities.</param>
        protected MtsiSessionSetupComposer(params ProducerIdentity[] producerIdentities)
        {
            context = new SipContext();
            currentCalls = new Dictionary<string, NORRIRA.Refinement.Shared.Internal.Sip.SipCall>();
            producerIdentityHashSet = new HashSet<ProducerIdentity>(producerIdentities);
            // Lambda captures producerIdentityHashSet, so the set must be assigned before this
            // line.
            isMsgAndProducerIdentity = (msg, id) => msg.IsMessage(id) && producerIdentityHashSet.Contains(msg.ProducerIdentity);
        }

        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "This is the pattern we use and it is easily maintained")]
        protected IComposerTask SharedComposerTask
        {
            get
            {
                // Each receiver pairs a message type and predicate with the handler that processes
                // messages passing that predicate.
                return ComposerTaskBuilder.Choice(
                        ComposerTaskBuilder.Receive<SipInviteRequestMessage>(msg => isMsgAndProducerIdentity(msg, Constants.Message.GlobalId.Sip.Invite.Request), OnSipInviteRequestMessage),
                        ComposerTaskBuilder.Receive<SipInviteResponseMessage>(msg => isMsgAndProducerIdentity(msg, Constants.Message.GlobalId.Sip.Invite.Response), OnSipInviteResponseMessage),
                        ComposerTaskBuilder.Receive<SipByeResponseMessage>(msg => isMsgAndProducerIdentity(msg, Constants.Message.GlobalId.Sip.Bye.Response), OnSipByeResponseMessage),
                        ComposerTaskBuilder.Receive<SipCancelResponseMessage>(msg => isMsgAndProducerIdentity(msg, Constants.Message.GlobalId.Sip.Cancel.Response), OnSipCancelResponseMessage),
                        ComposerTaskBuilder.Receive<NORRIRA.InformationElement.InternalVoiceCallEvent>(ie => ie.IsInformationElement(Constants.InformationElement.GlobalId.Event.InternalVoiceCall), OnInternalVoiceCallEvent));
            }
        }

        /// <summary>
        /// Does nothing when no setup is active, so repeated timeouts after the first produce at
        /// most one MTSI_TIMEOUT failure.
        /// </summary>
        protected void OnTimeout(DataModel.UtcTime utcTime)
        {
            if (state != State.None)
            {
                // The context is reset before the failure is created, and FailureEventGenerated is
                // set afterwards so that it survives the reset.
                context.Reset();
                state = State.None;
                CreateMtsiSessionSetupFailure(utcTime, "MTSI_TIMEOUT");
                context.FailureEventGenerated = true;
            }
        }

        /// <summary>
        /// Call end
        /// </summary>
        /// <param name="ie">InternalVoiceCallEvent</param>
        void OnInternalVoiceCallEvent(NORRIRA.InformationElement.InternalVoiceCallEvent ie)
        {
            // Only a stop or abort event ends the tracked setup; other event types are ignored,
            // and currentCalls is left untouched.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) && (ie.Value.EventType == NORRIRA.InformationElement.InternalVoiceCallEventType.Stop || ie.Value.EventType == NORRIRA.InformationElement.InternalVoiceCallEventType.Abort))
            {
                context.Reset();
                state = State.None;
            }
        }

        /// <summary>
        /// Registers the first call and handles payload request SIP INVITE-requests
        /// </summary>
        /// <param name="msg">SIP INVITE-request message</param>
        void OnSipInviteRequestMessage(SipInviteRequestMessage msg)
        {
            // Only an uplink INVITE carrying Call-ID, CSeq and an SDP payload registers a call; a
            // later such INVITE with the same Call-ID replaces the existing SipCall and its
            // dialogs.
            if (msg.TryDecodeMessage() && msg.Direction == DataModel.MessageDirection.Uplink)
            {
                // When there is a payload it's considered to be the initial SIP-request
                if (msg.SipHeader.OptionalCallId != null && msg.SipHeader.OptionalCSeq != null && msg.OptionalSdpPayload != null)
                {
                    var newCall = new SipCall(msg.SipHeader.OptionalCallId.Value);
                    newCall.SetPendingSessions(msg.SipHeader.OptionalCSeq.Id);
                    currentCalls[newCall.CallId] = newCall;
                }
            }
            // Dispatch runs for every INVITE request, whether or not it decoded or registered a
            // call; each state handler decodes again and ignores the message on failure.
            switch (state)
            {
                case State.None:
                    OnSipInviteRequestMessageStateNone(msg);
                    break;
                case State.Retry:
                    OnSipInviteRequestMessageStateRetry(msg);
                    break;
                case State.WaitForSipInviteResponse:
                    OnSipInviteRequestMessageStateWaitForSipInviteResponse(msg);
                    break;
                case State.AuthenticationRequired:
                    OnSipInviteRequestMessageStateAuthenticationRequired(msg);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Handles SIP BYE-response messages
        /// </summary>
        /// <param name="msg">SIP BYE-response message</param>
        void OnSipByeResponseMessage(SipByeResponseMessage msg)
        {
            // Handled in every state. Only when the last dialog of a known call is removed does
            // the setup end, and no event is produced.
            if (msg.TryDecodeMessage())
            {
                if (msg.SipHeader.OptionalCallId != null)
                {
                    SipCall call;
                    if (currentCalls.TryGetValue(msg.SipHeader.OptionalCallId.Value, out call))
                    {
                        if (msg.SipHeader.OptionalFrom != null && msg.SipHeader.OptionalTo != null)
                        {
                            call.RemoveDialog(msg.SipHeader.OptionalFrom.Value, msg.SipHeader.OptionalTo.Value);
                            if (call.DialogCount == 0)
                            {
                                context.ClearPending();
                                context.Reset();
                                state = State.None;
                                currentCalls.Remove(call.CallId);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles SIP CANCEL-response messages
        /// </summary>
        /// <param name="msg">SIP CANCEL-response message</param>
        void OnSipCancelResponseMessage(SipCancelResponseMessage msg)
        {
            // CANCEL responses are ignored unless an INVITE is awaiting its response.
            if (state == State.WaitForSipInviteResponse)
            {
                if (msg.TryDecodeMessage() && msg.SipHeader.OptionalCallId != null)
                {
                    SipCall call;
                    if (currentCalls.TryGetValue(msg.SipHeader.OptionalCallId.Value, out call))
                    {
                        if (msg.SipHeader.OptionalFrom != null && msg.SipHeader.OptionalTo != null)
                        {
                            call.RemoveDialog(msg.SipHeader.OptionalFrom.Value, msg.SipHeader.OptionalTo.Value);
                            if (call.DialogCount == 0)
                            {
                                context.ClearPending();
                                context.Reset();
                                state = State.None;
                                currentCalls.Remove(call.CallId);
                                // Only an uplink CANCEL response produces a failure; a downlink
                                // one ends the setup silently.
                                if (msg.Direction == DataModel.MessageDirection.Uplink)
                                {
                                    // The format string has no placeholders, so reason is just the
                                    // literal text.
                                    string reason = string.Format(CultureInfo.InvariantCulture, "MTSI_DROP_CALL_SETUP_FAILED");
                                    CreateMtsiSessionSetupFailure(msg.UtcTime, reason);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handle SIP INVITE-request messages while in the None-state
        /// </summary>
        /// <param name="msg">SIP INVITE-request message</param>
        void OnSipInviteRequestMessageStateNone(SipInviteRequestMessage msg)
        {
            // Any decoded INVITE request starts a setup here, in either direction and with or
            // without a payload.
            if (msg.TryDecodeMessage())
            {
                context.UpdateFromMessage(msg, true);
                // A new setup starts with no failure recorded, which
                // ProcessResponseToSubsequentRequest later checks.
                context.FailureEventGenerated = false;
                state = State.WaitForSipInviteResponse;
            }
        }

        /// <summary>
        /// While waiting, an INVITE with a different, present Call-ID becomes the pending
        /// subsequent request. An INVITE with the same or no Call-ID and a missing or different
        /// CSeq re-initialises the context. A repeat with the same CSeq is ignored.
        /// </summary>
        void OnSipInviteRequestMessageStateWaitForSipInviteResponse(SipInviteRequestMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (ExistingNotMatchingCallId(msg.SipHeader, context.CallId))
                {
                    context.UpdatePending(msg);
                }
                else if (MissingOrNotMatchingCSeq(msg.SipHeader, context.CSeq))
                {
                    context.UpdateFromMessage(msg, false);
                }
            }
        }

        /// <summary>
        /// Reached after a 422 response cleared the context's Call-ID and CSeq, so the next INVITE
        /// simply re-initialises the context and waiting resumes.
        /// </summary>
        void OnSipInviteRequestMessageStateRetry(SipInviteRequestMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                context.UpdateFromMessage(msg, false);
                state = State.WaitForSipInviteResponse;
            }
        }

        /// <summary>
        /// After a 407 response, context.CSeq already holds the expected next CSeq. For example,
        /// INVITE with CSeq 1, then a 407, leaves context.CSeq at 2: a re-sent INVITE with CSeq 2
        /// resumes waiting, CSeq 5 counts as a new session, and CSeq 1 leaves the state unchanged.
        /// </summary>
        void OnSipInviteRequestMessageStateAuthenticationRequired(SipInviteRequestMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.SipHeader.OptionalCallId != null && msg.SipHeader.OptionalCallId.Value == context.CallId)
                {
                    if (msg.SipHeader.OptionalCSeq == null || msg.SipHeader.OptionalCSeq.Id == context.CSeq)
                    {
                        state = State.WaitForSipInviteResponse;
                    }
                    else if (msg.SipHeader.OptionalCSeq.Id > context.CSeq)
                    {
                        // The reason is formatted before UpdateFromMessage, so it records the
                        // previous Call-ID, CSeq and start time, not the new ones.
                        string reason = string.Format(CultureInfo.InvariantCulture, "MTSI_NEW_SESSION_SETUP_UNEXPECTED_FLOW:{0}:{1}:{2}", context.CallId, context.CSeq, context.StartTime);
                        context.UpdateFromMessage(msg, true);
                        state = State.WaitForSipInviteResponse;
                        this.CreateMtsiSessionSetupFailure(msg.UtcTime, reason);
                        context.FailureEventGenerated = true;
                    }
                }
                else
                {
                    // A missing or different Call-ID is treated as a new session replacing the one
                    // that needed authentication.
                    string reason = string.Format(CultureInfo.InvariantCulture, "MTSI_NEW_SESSION_SETUP_UNEXPECTED_FLOW:{0}:{1}:{2}", context.CallId, context.CSeq, context.StartTime);
                    context.UpdateFromMessage(msg, true);
                    state = State.WaitForSipInviteResponse;
                    this.CreateMtsiSessionSetupFailure(msg.UtcTime, reason);
                }
            }
        }

        /// <summary>
        /// Dialog bookkeeping runs first for every decoded response regardless of state; only then
        /// are responses matched against the active setup.
        /// </summary>
        void OnSipInviteResponseMessage(SipInviteResponseMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.SipHeader.OptionalCallId != null)
                {
                    SipCall call;
                    // A response for an unknown Call-ID still creates an entry, so
                    // downlink-initiated calls are tracked too.
                    if (currentCalls.TryGetValue(msg.SipHeader.OptionalCallId.Value, out call) == false)
                    {
                        call = new SipCall(msg.SipHeader.OptionalCallId.Value);
                        currentCalls[call.CallId] = call;
                    }
                    if (msg.StatusLine.IsSuccess || msg.StatusLine.IsProvisional)
                    {
                        if (msg.SipHeader.OptionalFrom != null)
                        {
                            if (msg.SipHeader.OptionalTo != null)
                            {
                                // A 100 response does not add a dialog; other success or
                                // provisional responses with From and To do.
                                if (msg.StatusLine.StatusCode != 100)
                                {
                                    call.TryAddDialog(msg.SipHeader.OptionalFrom.Value, msg.SipHeader.OptionalTo.Value);
                                }
                            }
                        }
                    }
                    else if (msg.StatusLine.IsFailure)
                    {
                        if (msg.SipHeader.OptionalFrom != null && msg.SipHeader.OptionalTo != null)
                        {
                            call.RemoveDialog(msg.SipHeader.OptionalFrom.Value, msg.SipHeader.OptionalTo.Value);
                        }
                        // Checked even when From or To is missing, so a failure on a call that
                        // never had a dialog drops its entry.
                        if (call.DialogCount == 0)
                        {
                            currentCalls.Remove(call.CallId);
                        }
                    }
                }

                if (state == State.WaitForSipInviteResponse)
                {
                    // A missing CSeq counts as a match here. A response matching neither the
                    // active Call-ID nor the pending one is ignored.
                    if (ExistingMatchingCallId(msg.SipHeader, context.CallId) && MissingOrMatchingCSeq(msg.SipHeader, context.CSeq))
                    {
                        ProcessResponseToInitialRequest(msg);
                    }
                    else if (ExistingMatchingCallId(msg.SipHeader, context.PendingCallId))
                    {
                        ProcessResponseToSubsequentRequest(msg);
                    }
                }
            }
        }

        void ProcessResponseToInitialRequest(SipInviteResponseMessage msg)
        {
            // Branches use SIP status codes: 180 ringing, 407 proxy authentication required, 422
            // session interval too small. Other provisional codes fall through every branch and
            // change nothing.
            if (msg.StatusLine.StatusCode == 100)
            {
                // Ignore 100 INVITE Response
            }
            else if (msg.StatusLine.StatusCode == 180)
            {
                // The ringing time feeds GetAlternativeDuration in the setup information.
                context.UpdateAlternativeStopTime(msg.UtcTime);
            }
            else if (msg.StatusLine.IsSuccess)
            {
                // The state returns to None without resetting the context, so its Call-ID and
                // timing remain until the next INVITE in state None overwrites them.
                state = State.None;
                CreateMtsiSessionSetupTime(msg.UtcTime, GetMtsiSetupInformation(msg));
            }
            else if (msg.StatusLine.StatusCode == 407)
            {
                // The CSeq is advanced so that the authenticated re-sent INVITE, which carries the
                // next CSeq, matches in the AuthenticationRequired handler.
                context.CSeq += 1;
                state = State.AuthenticationRequired;
            }
            else if (msg.StatusLine.StatusCode == 422)
            {
                context.CallId = null;
                // int.MinValue as CSeq plus a null Call-ID leave no usable setup while the Retry
                // handler waits for the next INVITE.
                context.CSeq = int.MinValue;
                state = State.Retry;
            }
            else if (msg.StatusLine.IsProvisional == false)
            {
                context.Reset();
                state = State.None;

                SipResponseCode code = new SipResponseCode(msg.StatusLine.StatusCode);
                // For example, a 486 response yields "MTSI_OTHER:486:" followed by the standard
                // reason phrase that SipResponseCode gives for 486.
                string reason = string.Format(CultureInfo.InvariantCulture, "MTSI_OTHER:{0}:{1}", msg.StatusLine.StatusCode, code.StandardReasonPhrase);
                CreateMtsiSessionSetupFailure(msg.UtcTime, reason);
                context.FailureEventGenerated = true;
            }
        }

        /// <summary>
        /// Handles a response to an INVITE whose Call-ID differs from the active setup. A 180 or a
        /// success response on it marks the original setup as failed. At most one failure is
        /// emitted, guarded by FailureEventGenerated.
        /// </summary>
        void ProcessResponseToSubsequentRequest(SipInviteResponseMessage msg)
        {
            if (msg.StatusLine.IsProvisional)
            {
                if (msg.StatusLine.StatusCode == 180)
                {
                    string reason = string.Format(CultureInfo.InvariantCulture, "MTSI_DROP_CALL_SETUP_FAILED");
                    CreateMtsiSessionSetupFailure(msg.UtcTime, reason);
                    context.FailureEventGenerated = true;
                }
            }
            else if (msg.StatusLine.IsSuccess)
            {
                if (context.FailureEventGenerated)
                {
                    // A failure already exists for this setup, so only the context is switched to
                    // the new call.
                    context.UpdateFromMessage(msg, true);
                }
                else
                {
                    string reason = string.Format(CultureInfo.InvariantCulture, "MTSI_DROP_CALL_SETUP_FAILED");
                    CreateMtsiSessionSetupFailure(msg.UtcTime, reason);
                    context.FailureEventGenerated = true;
                    context.UpdateFromMessage(msg, true);
                }
                // The context is updated first, so GetMtsiSetupInformation computes durations from
                // the updated context.
                CreateMtsiSessionSetupTime(msg.UtcTime, GetMtsiSetupInformation(msg));
                state = State.None;
            }
            else
            {
                // A non-success final response drops the pending call, and waiting continues for
                // the original one.
                context.ClearPending();
            }
        }

        /// <summary>
        /// Uplink responses are taken as originating calls and downlink ones as terminating calls;
        /// any other direction is undetermined.
        /// </summary>
        static CallDirection GetCallDirection(SipInviteResponseMessage msg)
        {
            switch (msg.Direction)
            {
                case DataModel.MessageDirection.Uplink:
                    return CallDirection.Originating;
                case DataModel.MessageDirection.Downlink:
                    return CallDirection.Terminating;
                default:
                    return CallDirection.Undetermined;
            }
        }

        /// <summary>
        /// A missing Call-ID yields false here and in ExistingNotMatchingCallId, so such a message
        /// is neither matching nor different.
        /// </summary>
        static bool ExistingMatchingCallId(SipHeader header, string callId)
        {
            if (header.OptionalCallId != null)
            {
                return header.OptionalCallId.Value == callId;
            }
            return false;
        }

        static bool ExistingNotMatchingCallId(SipHeader header, string callId)
        {
            if (header.OptionalCallId != null)
            {
                return header.OptionalCallId.Value != callId;
            }
            return false;
        }

        /// <summary>
        /// Tests a CSeq number against a SIP-header
        /// </summary>
        /// <param name="header">Header to test against</param>
        /// <param name="cseq">CSeq number to verify</param>
        /// <returns>TRUE if OptionalCSeq in header is missing or if the CSeq-number matches</returns>
        static bool MissingOrMatchingCSeq(SipHeader header, int cseq)
        {
            // A missing CSeq counts as a match, which lets responses without CSeq be paired with
            // the initial request.
            if (header.OptionalCSeq != null)
            {
                return header.OptionalCSeq.Id == cseq;
            }
            return true;
        }

        /// <summary>
        /// Tests a CSeq number against a SIP-header
        /// </summary>
        /// <param name="header">Header to test against</param>
        /// <param name="cseq">CSeq number to verify</param>
        /// <returns>TRUE if OptionalCSeq is missing or the CSeq-number does not match</returns>
        static bool MissingOrNotMatchingCSeq(SipHeader header, int cseq)
        {
            // Both this and MissingOrMatchingCSeq return true when CSeq is missing, so a missing
            // CSeq is treated as a match or a mismatch depending on the caller.
            if (header.OptionalCSeq != null)
            {
                return header.OptionalCSeq.Id != cseq;
            }

            return true;
        }

        /// <summary>
        /// Gets the information for the MTSI setup
        /// </summary>
        /// <param name="msg">the SIP-message</param>
        /// <returns> Information about the MTSI-setup</returns>
        MtsiSetupInformation GetMtsiSetupInformation(SipInviteResponseMessage msg)
        {
            // The Call-ID in the session information is null when the response has no Call-ID
            // header.
            MtsiSessionInformation session = new MtsiSessionInformation(
                GetCallDirection(msg),
                msg.SipHeader.OptionalCallId != null ? msg.SipHeader.OptionalCallId.Value : null);
            // Both durations end at this response's time: one measured from the setup start and
            // one as GetAlternativeDuration reports it from the recorded ringing time.
            return new MtsiSetupInformation(
                session,
                context.GetDurationFromStart(msg.UtcTime),
                context.GetAlternativeDuration());
        }

        /// <summary>
        /// None means no setup is active. WaitForSipInviteResponse means the active INVITE awaits a
        /// response. Retry means a 422 response was received. AuthenticationRequired means a 407
        /// response was received.
        /// </summary>
        enum State
        {
            None,
            WaitForSipInviteResponse,
            Retry,
            AuthenticationRequired
        }
    }
}
