/*
 * Takes the update type from GMM routing area update request messages and records it with the
 * message's UTC time. OnActivate registers one receive filtered on that message identity. The
 * handler decodes the message before reading any fields, and OnCreateDefault supplies a new
 * instance of this sealed class.
 */
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared.L3SignalingDetails
{
    [ComposerDependency(MessageIdentity.GmmRoutingAreaUpdateRequest)]
    [ComposerProducerIdentity(ProducerIdentity.L3SignalingDetails)]
    public sealed class RoutingAreaUpdateTypeComposer : NORRIRA.InformationElement.RoutingAreaUpdateTypeComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<GmmRoutingAreaUpdateRequest>(
                    msg => msg.IsMessage(MessageIdentity.GmmRoutingAreaUpdateRequest),
                    OnGmmRoutingAreaUpdateRequestMessage)
                );
        }

        protected override IComposer OnCreateDefault()
        {
            return new RoutingAreaUpdateTypeComposer();
        }

        private void OnGmmRoutingAreaUpdateRequestMessage(GmmRoutingAreaUpdateRequest msg)
        {
            // A message that fails to decode produces nothing, and UpdateType is read only after a
            // successful decode.
            if (!msg.TryDecodeMessage()) return;
            base.Create(msg.UtcTime, msg.UpdateType.UpdateTypeValue);
        }
    }
}
