/*
 * Tracks SIP REGISTER exchanges as a small state machine and reports either how long a
 * registration took or why it failed. SharedComposerTask passes register requests and responses to
 * the two handlers, but only from the producers given to the constructor. The handlers and
 * OnTimeout share the state field and the SipContext, which holds the Call-ID, CSeq and start time
 * of the attempt in progress. An attempt opens on a request, moves through an optional 401/407
 * challenge, and closes on a final response or a timeout.
 */
namespace NORRIRA.Refinement.Shared
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Sip;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared.Internal.Sip;

    [ComposerDependency(MessageIdentity.SipRegisterRequest)]
    [ComposerDependency(MessageIdentity.SipRegisterResponse)]
    public abstract class MtsiRegistrationComposer : NORRIRA.InformationElement.MtsiRegistrationComposer
    {
        /// <summary>
        /// Phase of the current registration attempt, read by every handler to decide how a message
        /// is treated.
        /// </summary>
        private enum RegistrationState
        {
            /// <summary>
            /// No attempt is open, and only a decodable REGISTER with a nonzero Expires opens one.
            /// </summary>
            None,
            /// <summary>
            /// A request is recorded in the context, and a response with the same Call-ID and CSeq
            /// is awaited.
            /// </summary>
            WaitForResponse,
            /// <summary>
            /// A 401 or 407 challenge was received and the context CSeq already points at the
            /// expected resent request.
            /// </summary>
            AuthenticationRequired,
        }

        /// <summary>
        /// Starts as None, the enum's default value, so nothing is tracked until the first
        /// qualifying request.
        /// </summary>
        private RegistrationState state;
        private readonly SipContext context = new SipContext();
        /// <summary>
        /// Built once in the constructor so that both receive filters apply the same message-type
        /// and producer test.
        /// </summary>
        private readonly Func<IIdentifiable, MessageIdentity, bool> isMsgAndProducerIdentity;
        private readonly HashSet<ProducerIdentity> producerIdentityHashSet;

        /// <summary>
        /// Duplicate producer identities collapse in the set, and with none given no message passes
        /// the filters.
        /// </summary>
        protected MtsiRegistrationComposer(params ProducerIdentity[] producerIdentities)
        {
            this.producerIdentityHashSet = new HashSet<ProducerIdentity>(producerIdentities);
            this.isMsgAndProducerIdentity = (msg, id) =>
                msg.IsMessage(id) && this.producerIdentityHashSet.Contains(msg.ProducerIdentity);
        }

        /// <summary>
        /// Chooses between the two receive steps, and a message reaches its handler only if both
        /// its identity and its producer match.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "This is the pattern we use and it is easily maintained")]
        protected IComposerTask SharedComposerTask => ComposerTaskBuilder.Choice(
            ComposerTaskBuilder.Receive<SipRegisterRequestMessage>(
                msg => this.isMsgAndProducerIdentity(msg, MessageIdentity.SipRegisterRequest),
                this.OnSipRegisterRequestMessage),
            ComposerTaskBuilder.Receive<SipRegisterResponseMessage>(
                msg => this.isMsgAndProducerIdentity(msg, MessageIdentity.SipRegisterResponse),
                this.OnSipRegisterResponseMessage));

        /// <summary>
        /// Acts only while an attempt is open: it clears the context and reports a failure, so a
        /// timeout in None has no effect.
        /// </summary>
        protected void OnTimeout(UtcTime utcTime)
        {
            if (this.state == RegistrationState.WaitForResponse || this.state == RegistrationState.AuthenticationRequired)
            {
                this.context.Reset();
                this.state = RegistrationState.None;
                this.CreateMtsiRegistrationFailure(utcTime, "Registration has timed out (state)");
            }
        }

        /// <summary>
        /// Routes a request to the handler for the current phase.
        /// </summary>
        private void OnSipRegisterRequestMessage(SipRegisterRequestMessage msg)
        {
            switch (this.state)
            {
                case RegistrationState.None:
                    this.OnSipRegisterRequestMessageStateNone(msg);
                    break;
                case RegistrationState.WaitForResponse:
                    this.OnSipRegisterRequestMessageStateWaitForResponse(msg);
                    break;
                case RegistrationState.AuthenticationRequired:
                    this.OnSipRegisterRequestMessageStateAuthenticationRequired(msg);
                    break;
            }
        }

        /// <summary>
        /// Responses are considered only in WaitForResponse, and only when they decode and carry
        /// the tracked Call-ID, so responses in any other phase are dropped.
        /// </summary>
        private void OnSipRegisterResponseMessage(SipRegisterResponseMessage msg)
        {
            if (this.state == RegistrationState.WaitForResponse &&
                msg.TryDecodeMessage() &&
                msg.SipHeader.OptionalCallId != null)
            {
                if (msg.SipHeader.OptionalCallId.Value == this.context.CallId)
                {
                    // A response without a CSeq is accepted, and one with a different CSeq is
                    // ignored as unrelated.
                    if (msg.SipHeader.OptionalCSeq == null || msg.SipHeader.OptionalCSeq.Id == this.context.CSeq)
                    {
                        // On a 401 or 407 challenge the expected CSeq is bumped, so with a first
                        // request at CSeq 1 the resent request must carry CSeq 2.
                        if (msg.StatusLine.StatusCode == 401 || msg.StatusLine.StatusCode == 407)
                        {
                            this.context.CSeq += 1;

                            this.state = RegistrationState.AuthenticationRequired;
                        }
                        else if (msg.StatusLine.IsProvisional)
                        {
                            // Of the provisional responses only 180 has an effect, updating the
                            // alternative stop time, and the phase is unchanged.
                            if (msg.StatusLine.StatusCode == 180)
                            {
                                this.context.UpdateAlternativeStopTime(msg.UtcTime);
                            }
                        }
                        else if (msg.StatusLine.IsSuccess)
                        {
                            // The duration is measured from the context's start time to the
                            // success response, and the context is not cleared here.
                            this.state = RegistrationState.None;
                            this.CreateMtsiRegistrationTime(msg.UtcTime, this.context.GetDurationFromStart(msg.UtcTime));
                        }
                        else
                        {
                            // Any other final code, such as 403 or 500, ends the attempt, and its
                            // standard reason phrase is included in the failure text.
                            SipResponseCode responseCode = new SipResponseCode(msg.StatusLine.StatusCode);

                            string errorMessage = string.Format(
                                CultureInfo.InvariantCulture,
                                "While sending SIP REGISTER, receiving response with error code {0} ({1})",
                                msg.StatusLine.StatusCode, responseCode.StandardReasonPhrase);

                            this.context.Reset();
                            this.state = RegistrationState.None;
                            this.CreateMtsiRegistrationFailure(msg.UtcTime, errorMessage);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Requests that fail to decode, lack Expires or carry Expires 0 are ignored here, which
        /// leaves the composer in None.
        /// </summary>
        private void OnSipRegisterRequestMessageStateNone(SipRegisterRequestMessage msg)
        {
            if (msg.TryDecodeMessage() &&
                msg.SipHeader.OptionalExpires != null &&
                msg.SipHeader.OptionalExpires.Value != 0)
            {
                this.context.UpdateFromMessage(msg, true);

                this.state = RegistrationState.WaitForResponse;
            }
        }

        /// <summary>
        /// A resent request with the same CSeq, without a CSeq, or with Expires missing or 0 leaves
        /// everything unchanged, and the Call-ID is not checked in this phase.
        /// </summary>
        private void OnSipRegisterRequestMessageStateWaitForResponse(SipRegisterRequestMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.SipHeader.OptionalExpires != null)
                {
                    if (msg.SipHeader.OptionalExpires.Value != 0)
                    {
                        if ((msg.SipHeader.OptionalCSeq != null) && (msg.SipHeader.OptionalCSeq.Id != this.context.CSeq))
                        {
                            // The text is built before UpdateFromMessage, so it reports the
                            // earlier attempt's Call-ID, CSeq and start time.
                            var failureString =
                                string.Format(CultureInfo.InvariantCulture,
                                    "First SIP REGISTER message in CallId {0} has wrong CSeq {1} ({2}), expecting 1",
                                    this.context.CallId,
                                    this.context.CSeq,
                                    this.context.StartTime);

                            // The context restarts from this request while the phase stays
                            // WaitForResponse, so its response can still be matched.
                            this.context.UpdateFromMessage(msg, true);
                            this.CreateMtsiRegistrationFailure(msg.UtcTime, failureString);
                        }
                    }
                }
            }
            else
            {
                // A request that cannot be decoded aborts the open attempt.
                var failureString =
                    string.Format(CultureInfo.InvariantCulture,
                        "First SIP REGISTER message in CallId {0} has wrong CSeq {1} ({2}), expecting 1",
                        this.context.CallId,
                        this.context.CSeq,
                        this.context.StartTime);

                this.context.Reset();
                this.state = RegistrationState.None;
                this.CreateMtsiRegistrationFailure(msg.UtcTime, failureString);
            }
        }

        /// <summary>
        /// Requests that fail to decode, lack Expires or carry Expires 0 are ignored, so the phase
        /// stays AuthenticationRequired.
        /// </summary>
        private void OnSipRegisterRequestMessageStateAuthenticationRequired(SipRegisterRequestMessage msg)
        {
            if (msg.TryDecodeMessage() &&
                msg.SipHeader.OptionalExpires != null &&
                msg.SipHeader.OptionalExpires.Value != 0)
            {
                if ((msg.SipHeader.OptionalCallId != null) && (msg.SipHeader.OptionalCallId.Value == this.context.CallId))
                {
                    // The resent request carries the incremented CSeq, or none, so the context is
                    // kept as is and its response is awaited.
                    if ((msg.SipHeader.OptionalCSeq == null) || (msg.SipHeader.OptionalCSeq.Id == this.context.CSeq))
                    {
                        // Transit back to wait for response state
                        this.state = RegistrationState.WaitForResponse;
                    }
                    else if ((msg.SipHeader.OptionalCSeq != null) && (msg.SipHeader.OptionalCSeq.Id < this.context.CSeq))
                    {
                        // A lower CSeq belongs to an earlier request, for example CSeq 1 while 2
                        // is expected, and is ignored.
                        return;
                    }
                    else
                    {
                        // A higher CSeq on the same Call-ID is reported as a failure, and the
                        // attempt restarts from this request.
                        var failureString =
                            string.Format(CultureInfo.InvariantCulture,
                                "Third, or more, SIP REGISTER message in CallId {0} has wrong CSeq {1} ({2}), expecting 2",
                                this.context.CallId,
                                this.context.CSeq,
                                this.context.StartTime);

                        this.context.UpdateFromMessage(msg, true);
                        this.state = RegistrationState.WaitForResponse;

                        this.CreateMtsiRegistrationFailure(msg.UtcTime, failureString);
                    }
                }
                else
                {
                    // A missing or different Call-ID is handled like a wrong CSeq: the failure is
                    // reported and tracking restarts from this request.
                    var failureString =
                        string.Format(CultureInfo.InvariantCulture,
                            "Third, or more, SIP REGISTER message in CallId {0} has wrong CSeq {1} ({2}), expecting 2",
                            this.context.CallId,
                            this.context.CSeq,
                            this.context.StartTime);

                    this.context.UpdateFromMessage(msg, true);
                    this.state = RegistrationState.WaitForResponse;

                    this.CreateMtsiRegistrationFailure(msg.UtcTime, failureString);
                }
            }
        }
    }
}
