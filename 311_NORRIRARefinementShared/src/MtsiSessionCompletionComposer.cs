/*
 * Measures MTSI session completion from SIP BYE traffic. A session setup time information element
 * stores the start time and call id, which starts the wait for a BYE request for that call from
 * one of the configured producers. The matching BYE response then either reports a completion time
 * measured from the stored start, or reports a completion failure. A 407 response moves to an
 * authentication state that expects a re-sent BYE. The state field and the SipContext are shared
 * by every handler, and timeouts supplied by derived classes reset both. CODE_ANALYSIS is defined
 * so the SuppressMessage attribute below is kept.
 */
#define CODE_ANALYSIS

using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Text;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared.Internal.Sip;
using NORRIRA.Refinement.Utility.Event.Misc;

// Identities
using ProducerIdentity = NORRIRA.IdentityRepository.ProducerIdentity;
using MessageIdentity = NORRIRA.IdentityRepository.MessageIdentity;
using InformationElementIdentity = NORRIRA.IdentityRepository.InformationElementIdentity;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// These three dependencies correspond one to one with the three Receive branches built in
    /// SharedComposerTask.
    /// </summary>
    [ComposerDependency(MessageIdentity.SIP_BYE_REQUEST)]
    [ComposerDependency(MessageIdentity.SIP_BYE_RESPONSE)]
    [ComposerDependency(InformationElementIdentity.MTSI_SESSION_SETUP_TIME)]
    public abstract class MtsiSessionCompletionComposer : global::NORRIRA.InformationElement.MtsiSessionCompletionComposer
    {
        /// <summary>
        /// None is idle; WaitForSipByeRequest follows a setup time; WaitForSipByeResponse follows
        /// an accepted BYE request; AuthenticationRequired follows a 407 response to the BYE.
        /// </summary>
        private enum State
        {
            None,
            WaitForSipByeRequest,
            WaitForSipByeResponse,
            AuthenticationRequired
        }

        /// <summary>
        /// Starts as None, the enum's default value.
        /// </summary>
        private State state;
        /// <summary>
        /// Holds the call id, start time and CSeq of the tracked session; Reset clears it before a
        /// new session is tracked.
        /// </summary>
        private readonly SipContext context = new SipContext();
        private readonly Func<IIdentifiable, MessageIdentity, bool> isMsgAndProducerIdentity;
        /// <summary>
        /// Duplicate producer identities collapse here; if the array is empty, no SIP BYE message
        /// passes the filter, so tracking can start but never finish except by timeout.
        /// </summary>
        private readonly HashSet<ProducerIdentity> producerIdentityHashSet;

        protected MtsiSessionCompletionComposer(params ProducerIdentity[] producerIdentities)
        {
            this.producerIdentityHashSet = new HashSet<ProducerIdentity>(producerIdentities);
            // Built once so each Receive filter checks both the message identity and that the
            // producer is one of those given to the constructor.
            this.isMsgAndProducerIdentity = (msg, id) =>
            {
                return msg.IsMessage(id) && this.producerIdentityHashSet.Contains(msg.ProducerIdentity);
            };
        }


        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "This is the pattern we use and it is easily maintained")]
        protected IComposerTask SharedComposerTask
        {
            get
            {
                // Only the BYE request and response are filtered by producer; a setup time element
                // from any producer is accepted.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<SipByeRequestMessage>(
                        msg => this.isMsgAndProducerIdentity.Invoke(msg, MessageIdentity.SIP_BYE_REQUEST),
                        this.OnSipByeRequestMessage),
                    ComposerTaskBuilder.Receive<SipByeResponseMessage>(
                        msg => this.isMsgAndProducerIdentity.Invoke(msg, MessageIdentity.SIP_BYE_RESPONSE),
                        this.OnSipByeResponse),
                    ComposerTaskBuilder.Receive<MtsiSessionSetupTime>(
                        ie => ie.IsInformationElement(InformationElementIdentity.MTSI_SESSION_SETUP_TIME),
                        this.OnMtsiSessionSetupTime));
            }
        }

        /// <summary>
        /// Any non-idle state, including AuthenticationRequired, is aborted with a failure; in None
        /// nothing is reported.
        /// </summary>
        protected void OnTimeout(UtcTime utcTime)
        {
            switch (this.state)
            {
                case State.WaitForSipByeRequest:
                case State.WaitForSipByeResponse:
                case State.AuthenticationRequired:
                    this.context.Reset();
                    this.state = State.None;
                    this.CreateMtsiSessionCompletionFailure(
                        utcTime,
                        "Did not get SIP BYE Request/Response within the required time for the session to move on!");
                    break;
            }
        }

        /// <summary>
        /// Unlike OnTimeout, this leaves AuthenticationRequired untouched, so only the re-sent BYE
        /// or OnTimeout ends that state.
        /// </summary>
        protected void OnHangupTimeout(UtcTime utcTime)
        {
            switch (this.state)
            {
                case State.WaitForSipByeRequest:
                case State.WaitForSipByeResponse:
                    this.context.Reset();
                    state = State.None;
                    CreateMtsiSessionCompletionFailure(
                            utcTime,
                            "Did not get required sip byte indication within the required time for the session to move on!");
                    break;
            }
        }

        protected virtual void OnMtsiSessionCompletionTime(UtcTime utcTime, Duration value)
        {
            this.CreateMtsiSessionCompletionTime(utcTime, value);
        }

        protected virtual void OnMtsiSessionCompletionFailure(UtcTime utcTime, string failureInformation, int? sipResponseCode)
        {
            this.CreateMtsiSessionCompletionFailure(utcTime, failureInformation);
        }

        /// <summary>
        /// Ignored unless IsNotNullAndInContext holds; in AuthenticationRequired the element is
        /// dropped so the pending authenticated BYE is not disturbed.
        /// </summary>
        private void OnMtsiSessionSetupTime(MtsiSessionSetupTime ie)
        {
            if (ie.IsNotNullAndInContext())
            {
                switch (this.state)
                {
                    case State.None:
                        this.context.StartTime = ie.UtcTime;
                        this.context.CallId = ie.Value.Session.CallId;
                        this.state = State.WaitForSipByeRequest;
                        break;
                    // A new setup while a BYE response is still pending replaces the old session:
                    // its call id and start time take over.
                    case State.WaitForSipByeResponse:
                        this.context.StartTime = ie.UtcTime;
                        this.context.CallId = ie.Value.Session.CallId;
                        this.state = State.WaitForSipByeRequest;
                        break;
                    // A repeated setup for the session already awaiting a BYE only refreshes the
                    // start time and keeps the stored call id.
                    case State.WaitForSipByeRequest:
                        this.context.StartTime = ie.UtcTime;
                        break;
                }
            }
        }

        /// <summary>
        /// A BYE request arriving in None or WaitForSipByeResponse changes nothing.
        /// </summary>
        private void OnSipByeRequestMessage(SipByeRequestMessage msg)
        {
            switch (this.state)
            {
                case State.WaitForSipByeRequest:
                    this.OnSipByeRequestMessageStateWaitForSipByteRequest(msg);
                    break;

                case State.AuthenticationRequired:
                    this.OnSipByeRequestMessageStateAuthenticationRequired(msg);
                    break;
                case State.WaitForSipByeResponse:
                    break;
            }
        }

        /// <summary>
        /// If the BYE belongs to the tracked call and its Reason header carries failure reasons,
        /// the session ends with a failure listing them; any other decoded BYE, including one for
        /// another call id, is recorded and a response is awaited.
        /// </summary>
        private void OnSipByeRequestMessageStateWaitForSipByteRequest(SipByeRequestMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                var isKnownCallId = false;
                if (msg.SipHeader.OptionalCallId != null &&
                    msg.SipHeader.OptionalCallId.Value == this.context.CallId)
                {
                    if (msg.SipHeader.OptionalReason != null)
                    {
                        // The builder stays null until the first failure reason, so null after the
                        // loop means no failure reason was found and no failure is reported.
                        var sb = default(StringBuilder);
                        foreach (var reason in msg.SipHeader.OptionalReason.SipReasons.Where(r => r.Item1.IsFailure))
                        {
                            if (sb == null)
                            {
                                sb = new StringBuilder();
                            }
                            else
                            {
                                sb.AppendLine();
                            }

                            // Each failure reason becomes one line of "status code, text"; two
                            // failure reasons give two lines joined by a newline, with no leading
                            // newline.
                            sb.AppendFormat(CultureInfo.InvariantCulture, "{0}, {1}", reason.Item1.StatusCode, reason.Item2);
                        }

                        if (sb != null)
                        {
                            isKnownCallId = true;
                            this.context.Reset();
                            this.CreateMtsiSessionCompletionFailure(msg.UtcTime, sb.ToString());
                            this.state = State.None;
                        }
                    }
                }

                // The flag is set only when a failure was reported, so it selects the normal path
                // of waiting for the BYE response.
                if (!isKnownCallId)
                {
                    this.context.UpdateFromMessage(msg, false);
                    this.state = State.WaitForSipByeResponse;
                }
            }
        }

        /// <summary>
        /// Runs after a 407, when the context CSeq has already been incremented. Example: a BYE
        /// with CSeq 5 got 407, so 6 is expected; a BYE with 6 (or with no CSeq) moves on to wait
        /// for the response, 7 reports a failure and follows the new BYE, and 4 is ignored so the
        /// state stays AuthenticationRequired.
        /// </summary>
        private void OnSipByeRequestMessageStateAuthenticationRequired(SipByeRequestMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.SipHeader.OptionalCallId == null ||
                    msg.SipHeader.OptionalCallId.Value != this.context.CallId)
                {
                    // The text is formatted before UpdateFromMessage so it carries the values of
                    // the session being abandoned, not of the new BYE.
                    string msgToBeSent =
                        string.Format(
                            CultureInfo.InvariantCulture,
                            "SIP BYE received (different CallId). MTSI Session End {0} CSeq {1} StartTime {2}",
                            this.context.CallId,
                            this.context.CSeq,
                            this.context.StartTime);
                    this.context.UpdateFromMessage(msg, true);
                    this.state = State.WaitForSipByeResponse;
                    this.CreateMtsiSessionCompletionFailure(msg.UtcTime, msgToBeSent);
                }
                else
                {
                    // A CSeq above the expected one means a later BYE than the authenticated
                    // resend, so the current session is reported as failed and the new one is
                    // followed.
                    if (msg.SipHeader.OptionalCSeq != null && msg.SipHeader.OptionalCSeq.Id > this.context.CSeq)
                    {
                        string msgToBeSent =
                                string.Format(
                                    CultureInfo.InvariantCulture,
                                    "SIP BYE received after authentication successful. MTSI Session End {0} CSeq {1} StartTime {2}",
                                    this.context.CallId,
                                    this.context.CSeq,
                                    this.context.StartTime);
                        this.context.UpdateFromMessage(msg, true);
                        this.state = State.WaitForSipByeResponse;

                        this.CreateMtsiSessionCompletionFailure(msg.UtcTime, msgToBeSent);
                    }
                    else if (msg.SipHeader.OptionalCSeq == null || msg.SipHeader.OptionalCSeq.Id == this.context.CSeq)
                    {
                        this.state = State.WaitForSipByeResponse;
                    }
                }
            }
        }

        /// <summary>
        /// Responses are only matched while a BYE request is pending; in every other state they are
        /// dropped.
        /// </summary>
        private void OnSipByeResponse(SipByeResponseMessage msg)
        {
            switch (this.state)
            {
                case State.WaitForSipByeResponse:
                    this.OnSipByeResponseStateWaitForSipByeResponse(msg);
                    break;
            }
        }

        /// <summary>
        /// A response counts only when its call id equals the stored one and its CSeq is missing or
        /// equal to the stored CSeq; any other response is ignored and the state is unchanged.
        /// </summary>
        private void OnSipByeResponseStateWaitForSipByeResponse(SipByeResponseMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                var sipResponseCode = new SipResponseCode(msg.StatusLine.StatusCode);
                // Formatted up front but used only by the final-failure branch.
                var msgToBeSent = string.Format(CultureInfo.InvariantCulture, "SIP BYE received with {0} {1}", msg.StatusLine.StatusCode, sipResponseCode.StandardReasonPhrase);

                if (msg.SipHeader.OptionalCallId != null && msg.SipHeader.OptionalCallId.Value == this.context.CallId &&
                    (msg.SipHeader.OptionalCSeq == null || msg.SipHeader.OptionalCSeq.Id == this.context.CSeq))
                {
                    // Provisional 1xx responses keep the wait going until a final response
                    // arrives.
                    if (msg.StatusLine.IsProvisional)
                    {
                        // ignore
                    }
                    else if (msg.StatusLine.StatusCode == 407)
                    {
                        // 407 is Proxy Authentication Required; the client is expected to re-send
                        // the BYE with the next CSeq, which the AuthenticationRequired handler
                        // compares against this incremented value.
                        this.context.CSeq++;
                        this.state = State.AuthenticationRequired;
                    }
                    else if (msg.StatusLine.IsSuccess)
                    {
                        // The context is not reset here, so the duration is still taken from the
                        // stored start time to the response time.
                        this.state = State.None;
                        var duration = this.context.GetDurationFromStart(msg.UtcTime);
                        this.CreateMtsiSessionCompletionTime(msg.UtcTime, duration);
                    }
                    else
                    {
                        // Any other final status code ends the session as a failure, with the code
                        // and its standard reason phrase in the message.
                        this.context.Reset();
                        this.state = State.None;
                        this.CreateMtsiSessionCompletionFailure(msg.UtcTime, msgToBeSent);
                    }
                }
            }
        }
    }
}
