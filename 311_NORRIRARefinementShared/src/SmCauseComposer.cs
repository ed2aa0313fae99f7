/*
 * Records an SM cause value with the message's UTC time from four session management messages:
 * activate PDP context reject, request PDP context activation reject, deactivate PDP context
 * request and SM status. Each message type has its own receive branch in the Choice built by
 * OnActivate, filtered on message identity. Each handler decodes the message before reading the
 * cause. No direction is passed to Create, unlike the MM cause composer.
 */
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(MessageIdentity.ActivatePdpContextReject)]
    [ComposerDependency(MessageIdentity.RequestPdpContextActivationReject)]
    [ComposerDependency(MessageIdentity.DeactivatePdpContextRequest)]
    [ComposerDependency(MessageIdentity.SmStatus)]
    [ComposerProducerIdentity(ProducerIdentity.L3SignalingDetails)]

    public sealed class SmCauseComposer : NORRIRA.InformationElement.SmCauseComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<ActivatePdpContextReject>(
                    msg => msg.IsMessage(MessageIdentity.ActivatePdpContextReject),
                    OnActivatePdpContextRejectMessage),
                ComposerTaskBuilder.Receive<RequestPdpContextActivationReject>(
                    msg => msg.IsMessage(MessageIdentity.RequestPdpContextActivationReject),
                    OnRequestPdpContextActivationRejectMessage),
                ComposerTaskBuilder.Receive<DeactivatePdpContextRequest>(
                    msg => msg.IsMessage(MessageIdentity.DeactivatePdpContextRequest),
                    OnDeactivatePdpContextRequestMessage),
                ComposerTaskBuilder.Receive<SmStatus>(
                    msg => msg.IsMessage(MessageIdentity.SmStatus),
                    OnSmStatusMessage));
        }

        protected override IComposer OnCreateDefault()
        {
            // Supplies a new instance of this sealed composer.
            return new SmCauseComposer();
        }

        /// <summary>
        /// All four handlers return early on a failed decode, so their cause fields are never read
        /// from an undecoded message.
        /// </summary>
        private void OnActivatePdpContextRejectMessage(ActivatePdpContextReject msg)
        {
            if (!msg.TryDecodeMessage()) return;
            base.Create(msg.UtcTime, msg.smCause.CauseValue);
        }

        private void OnRequestPdpContextActivationRejectMessage(RequestPdpContextActivationReject msg)
        {
            if (!msg.TryDecodeMessage()) return;
            base.Create(msg.UtcTime, msg.smCause.CauseValue);
        }

        private void OnDeactivatePdpContextRequestMessage(DeactivatePdpContextRequest msg)
        {
            if (!msg.TryDecodeMessage()) return;
            // This message type exposes its cause as SmCause with a capital S, where the other
            // three use smCause.
            base.Create(msg.UtcTime, msg.SmCause.CauseValue);
        }

        private void OnSmStatusMessage(SmStatus msg)
        {
            if (!msg.TryDecodeMessage()) return;
            base.Create(msg.UtcTime, msg.smCause.CauseValue);
        }
    }
}
