using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// The IMS Registration State Composer.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Refinement)]
    [ComposerDependency(MessageIdentity.SipRegisterResponse)]
    [ComposerDependency(true)]
    [ComposerDependency(MessageIdentity.SipInviteResponse)]
    [ComposerDependency(MessageIdentity.SipRegisterRequest)]
    public sealed class ImsRegistrationStateComposer : NORRIRA.InformationElement.ImsRegistrationStateComposer
    {
        /// <summary>
        /// The start time of latest expiry registeration period.
        /// </summary>
        private UtcTime latestExpiryStartTime = null;

        /// <summary>
        /// The latest expiry registeration period.
        /// </summary>
        private TimeSpan latestExpiryPeriod;

        /// <summary>
        /// The handler of when composer activates.
        /// </summary>
        /// <returns>Return ComposerTask.</returns>
        protected override IComposerTask OnActivate()
        {
            // The last receiver takes any identifiable message. Expiry is therefore judged by the
            // timestamps of later traffic, not by a timer, so it is only noticed once some message
            // arrives after the period has passed.
            return ComposerTaskBuilder.Multi(
                ComposerTaskBuilder.Receive<SipRegisterRequestMessage>(msg => msg.IsMessage(MessageIdentity.SipRegisterRequest), OnSipRegisterRequest),
                ComposerTaskBuilder.Receive<SipRegisterResponseMessage>(msg => msg.IsMessage(MessageIdentity.SipRegisterResponse), OnSipRegisterResponse),
                ComposerTaskBuilder.Receive<SipInviteResponseMessage>(msg => msg.IsMessage(MessageIdentity.SipInviteResponse), OnSipInviteResponse),
                ComposerTaskBuilder.Receive<IIdentifiable>(CheckExpiry, OnExpiry)
                );
        }

        /// <summary>
        /// The handler of when the composer creates default.
        /// </summary>
        /// <returns>Return created default ImsRegistrationStateComposer object.</returns>
        protected override IComposer OnCreateDefault()
        {
            return new ImsRegistrationStateComposer();
        }

        /// <summary>
        /// The handler to check expiry status.
        /// </summary>
        /// <param name="msg">The Idenfifiable message to be checked.</param>
        /// <returns>If has completed in expiry mode, return true; otherwise, return false.</returns>
        private bool CheckExpiry(IIdentifiable msg)
        {
            bool complete = false;
            // A null start time means no expiry is pending. That holds before any register request
            // with a non-zero Expires, and after a request with Expires 0.
            if (this.latestExpiryStartTime != null)
            {
                // Example: a request at 10:00:00 with Expires 3600 makes the first message stamped
                // 11:00:00 or later complete the expiry.
                complete = (msg.UtcTime - this.latestExpiryStartTime) >= this.latestExpiryPeriod;
            }

            return complete;
        }

        /// <summary>
        /// The handler of when expiry status completed.
        /// </summary>
        /// <param name="msg">The Idenfifiable message need to be handled.</param>
        private void OnExpiry(IIdentifiable msg)
        {
            this.CreateIfChanged(msg.UtcTime, ImsRegistrationStateValue.NotRegistered);
        }

        /// <summary>
        /// The handler of when received SipRegisterRequestMessage.
        /// </summary>
        /// <param name="msg">The SipRegisterRequestMessage need to be handled.</param>
        private void OnSipRegisterRequest(SipRegisterRequestMessage msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // A request without an Expires header leaves the current expiry window as it is.
            if (msg.SipHeader == null || msg.SipHeader.OptionalExpires == null)
            {
                return;
            }

            // Expires 0 is a deregistration. The pending expiry is dropped and NotRegistered is
            // reported at once, without waiting for the response.
            if (msg.SipHeader.OptionalExpires.Value == 0)
            {
                this.latestExpiryStartTime = null;
                this.CreateIfChanged(msg.UtcTime, ImsRegistrationStateValue.NotRegistered);
            }
            else
            {
                // A non-zero Expires restarts the window from this request and replaces any
                // earlier one. Registered itself only comes from a successful response.
                this.latestExpiryStartTime = msg.UtcTime;
                this.latestExpiryPeriod = TimeSpan.FromSeconds(msg.SipHeader.OptionalExpires.Value);
            }
        }

        /// <summary>
        /// The handler of when received SipRegisterResponseMessage.
        /// </summary>
        /// <param name="msg">The SipRegisterResponseMessage need to be handled.</param>
        private void OnSipRegisterResponse(SipRegisterResponseMessage msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // Any non-success register response reports NotRegistered, but the expiry window set
            // by the request stays in place.
            this.CreateIfChanged(msg.UtcTime, (msg.StatusLine as SipStatusCode).IsSuccess ? ImsRegistrationStateValue.Registered : ImsRegistrationStateValue.NotRegistered);
        }

        /// <summary>
        /// The handler of when received SipInviteResponseMessage.
        /// </summary>
        /// <param name="msg">The SipInviteResponseMessage need to be handled.</param>
        private void OnSipInviteResponse(SipInviteResponseMessage msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // A successful invite also counts as registered. A failed invite leaves the state
            // unchanged, unlike a failed register response.
            if ((msg.StatusLine as SipStatusCode).IsSuccess)
            {
                this.CreateIfChanged(msg.UtcTime, ImsRegistrationStateValue.Registered);
            }
        }
    }
}
