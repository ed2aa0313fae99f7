/*
 * Measures the time from a SIP INVITE request to its 100 response and creates it as a duration.
 * OnSipInviteRequest records the request time in sipHandshakeStartTime. OnSipInviteResponse
 * creates the value when a 100 status arrives while a start time is held, then clears the start
 * time. Success responses to INVITE, BYE or CANCEL also clear it, so a later 100 without a new
 * request yields nothing. Messages that fail to decode are ignored and leave the state unchanged.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Shared implementation of the SIP invite handshake time composer.
    /// </summary>
    [ComposerDependency(MessageIdentity.SipInviteRequest)]
    [ComposerDependency(MessageIdentity.SipInviteResponse)]
    [ComposerDependency(MessageIdentity.SipByeResponse)]
    [ComposerDependency(MessageIdentity.SipCancelResponse)]
    [ComposerProducerIdentity(ProducerIdentity.ANR)]  
    public sealed class SipInviteHandshakeTimeComposer : NORRIRA.InformationElement.SipInviteHandshakeTimeComposer
    {
        /// <summary>
        /// Null means no INVITE is waiting for its 100 response. It is set by each decoded INVITE
        /// request and cleared by a measurement or a success response.
        /// </summary>
        private UtcTime sipHandshakeStartTime = null;

        /// <summary>
        /// Implements the composer state machine.
        /// </summary>
        /// <returns>First composer state.</returns>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<SipInviteRequestMessage>(msg => msg.IsMessage(MessageIdentity.SipInviteRequest), this.OnSipInviteRequest),
                                              ComposerTaskBuilder.Receive<SipInviteResponseMessage>(msg => msg.IsMessage(MessageIdentity.SipInviteResponse), this.OnSipInviteResponse),
                                              ComposerTaskBuilder.Receive<SipByeResponseMessage>(msg => msg.IsMessage(MessageIdentity.SipByeResponse), this.OnSipByeResponse),
                                              ComposerTaskBuilder.Receive<SipCancelResponseMessage>(msg => msg.IsMessage(MessageIdentity.SipCancelResponse), this.OnSipCancelResponse));
        }

        protected override IComposer OnCreateDefault()
        {
            // Returns a fresh instance with no pending start time.
            return new SipInviteHandshakeTimeComposer();
        }

        /// <summary>
        /// On SipInviteRequest
        /// </summary>
        private void OnSipInviteRequest(SipInviteRequestMessage msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // A second INVITE that arrives before a response overwrites the earlier start, so the
            // duration is measured from the latest request.
            this.sipHandshakeStartTime = msg.UtcTime;
        }

        /// <summary>
        /// On SipInviteResponse
        /// </summary>
        private void OnSipInviteResponse(SipInviteResponseMessage msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            
            if (this.sipHandshakeStartTime != null)
            {
                if (((SipStatusCode)msg.StatusLine).StatusCode == 100)
                {
                    // Example: an INVITE at 10.000 s and a 100 response at 10.250 s give a
                    // duration of 0.250 s, stamped with the response time.
                    this.Create(msg.UtcTime, new Duration(msg.UtcTime - this.sipHandshakeStartTime));

                    this.sipHandshakeStartTime = null;
                    return;
                }
            }

            // Reached when no start time is held or the status is not 100. A success status drops
            // any pending start time without creating a value.
            if (((SipStatusCode)msg.StatusLine).IsSuccess)
            {
                this.sipHandshakeStartTime = null;
            }
        }

        /// <summary>
        /// On SipByeResponse
        /// </summary>
        private void OnSipByeResponse(SipByeResponseMessage msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            
            if (((SipStatusCode)msg.StatusLine).IsSuccess)
            {
                this.sipHandshakeStartTime = null;
            }
        }

        /// <summary>
        /// On SipCancelRespone
        /// </summary>
        private void OnSipCancelResponse(SipCancelResponseMessage msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            if (((SipStatusCode)msg.StatusLine).IsSuccess)
            {
                this.sipHandshakeStartTime = null;
            }
        }
    }
}
