/*
 * Turns decoded GMM layer-3 messages into cause records. On activation it registers one receiver
 * for each message kind named in the dependency attributes. Each handler decodes its message and
 * passes the message time and cause value to the inherited Create. A message that fails to decode
 * produces nothing. Attach accept, routing area update accept and detach request carry the cause
 * only optionally, so they emit a record only when it is present; the reject, status and
 * authentication failure handlers read the cause with no null check.
 */
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Notification;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared.L3SignalingDetails
{
    [ComposerProducerIdentity(ProducerIdentity.Refiner)]
    [ComposerDependency(MessageIdentity.gmmAttachAccept)]
  [ComposerDependency(MessageIdentity.gmmAttachReject)]
  [ComposerDependency(MessageIdentity.gmmGmmStatus)]
  [ComposerDependency(MessageIdentity.gmmAuthenticationAndCipheringFailure)]
  [ComposerDependency(MessageIdentity.gmmDetachRequest)]
  [ComposerDependency(MessageIdentity.gmmRoutingAreaUpdateAccept)]
  [ComposerDependency(MessageIdentity.gmmRoutingAreaUpdateReject)]
  public sealed class GmmCauseComposer : NORRIRA.InformationElement.GmmCauseComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Each Receive pairs a message type with an identity test, and Choice runs the handler
            // of whichever receiver matches. The seven receivers mirror the seven
            // ComposerDependency attributes above.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<GmmAttachAccept>((msg) => msg.IsMessage(MessageIdentity.gmmAttachAccept), OnGmmAttachAcceptMessage),
                ComposerTaskBuilder.Receive<GmmAttachReject>((msg) => msg.IsMessage(MessageIdentity.gmmAttachReject), OnGmmAttachRejectMessage),
                ComposerTaskBuilder.Receive<GmmDetachRequest>((msg) => msg.IsMessage(MessageIdentity.gmmDetachRequest), OnGmmDetachRequestMessage),
                ComposerTaskBuilder.Receive<GmmRoutingAreaUpdateAccept>((msg) => msg.IsMessage(MessageIdentity.gmmRoutingAreaUpdateAccept), OnGmmRoutingAreaUpdateAcceptMessage),
                ComposerTaskBuilder.Receive<GmmRoutingAreaUpdateReject>((msg) => msg.IsMessage(MessageIdentity.gmmRoutingAreaUpdateReject), OnGmmRoutingAreaUpdateRejectMessage),
                ComposerTaskBuilder.Receive<GmmGmmStatus>((msg) => msg.IsMessage(MessageIdentity.gmmGmmStatus), OnGmmGmmStatusMessage),
                ComposerTaskBuilder.Receive<GmmAuthenticationAndCipheringFailure>((msg) => msg.IsMessage(MessageIdentity.gmmAuthenticationAndCipheringFailure), OnGmmAuthenticationAndCipheringFailureMessage)
                );
        }

        /// <summary>
        /// Builds a new instance of this sealed subclass, not of the inherited base class of the
        /// same name.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new GmmCauseComposer();
        }

        private void OnGmmAttachAcceptMessage(NORRIRA.Decoder.Messages.L3.GmmAttachAccept msg)
        {
            // Decoding happens inside the handler; when it fails, the message is dropped without a
            // record.
            if (msg.TryDecodeMessage())
            {
                // The cause is optional in an attach accept; when it is absent, no record is
                // created.
                if (null != msg.OptionalGmmCause)
                {
                    Create(msg.UtcTime, msg.OptionalGmmCause.CauseValue);
                }
            }
        }
        private void OnGmmAttachRejectMessage(NORRIRA.Decoder.Messages.L3.GmmAttachReject msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The reject message's cause is read directly, with no null check.
                Create(msg.UtcTime, msg.GmmCause.CauseValue);
            }
        }
        private void OnGmmDetachRequestMessage(NORRIRA.Decoder.Messages.L3.GmmDetachRequest msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Only the network-to-mobile form of a detach request is checked for a cause. Both
                // that block and the cause inside it are optional, so a mobile-originated detach
                // request never yields a record here.
                if (null != msg.OptionalNW_TO_MS && null != msg.OptionalNW_TO_MS.OptionalGmmCause)
                {
                    Create(msg.UtcTime, msg.OptionalNW_TO_MS.OptionalGmmCause.CauseValue);
                }
            }
        }
        private void OnGmmRoutingAreaUpdateAcceptMessage(NORRIRA.Decoder.Messages.L3.GmmRoutingAreaUpdateAccept msg)
        {
            if (msg.TryDecodeMessage())
            {
              // As with attach accept, the cause is optional, and a missing one emits nothing.
              if(null != msg.OptionalGmmCause)
              {
                  Create(msg.UtcTime, msg.OptionalGmmCause.CauseValue);
              }
            }
        }
        private void OnGmmRoutingAreaUpdateRejectMessage(NORRIRA.Decoder.Messages.L3.GmmRoutingAreaUpdateReject msg)
        {
            if (msg.TryDecodeMessage())
            {
                Create(msg.UtcTime, msg.GmmCause.CauseValue);
            }
        }
        private void OnGmmGmmStatusMessage(NORRIRA.Decoder.Messages.L3.GmmGmmStatus msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Status and authentication failure messages expose the cause as gmmCause, read
                // without a null check.
                Create(msg.UtcTime, msg.gmmCause.CauseValue);
            }
        }
        private void OnGmmAuthenticationAndCipheringFailureMessage(NORRIRA.Decoder.Messages.L3.GmmAuthenticationAndCipheringFailure msg)
        {
            if (msg.TryDecodeMessage())
            {
                Create(msg.UtcTime, msg.gmmCause.CauseValue);
            }
        }
    }
}
