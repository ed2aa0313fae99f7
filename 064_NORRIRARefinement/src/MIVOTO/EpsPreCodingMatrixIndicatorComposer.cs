/*
 * Adapts the shared precoding-matrix-indicator composer to one producer and one message identity.
 * OnActivate pairs a receiver for TvpLteCasEmmEvent with the inherited BaseComposerTask. The
 * handler only attempts to decode each accepted message. OnCreateDefault gives the framework a
 * fresh instance of this subclass rather than of the shared base.
 */
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.MIVOTO
{
    using Shared;
    using Domain.Refinement;

    [ComposerDependency(MessageIdentity.TvpLteCasEmmEvent)]
    [ComposerProducerIdentity(ProducerIdentity.CalvalinMobilePlatforms)]
    public class EpsPreCodingMatrixIndicatorComposer : NORRIRA.Refinement.Shared.EpsPreCodingMatrixIndicatorComposer
    {

        protected override IComposerTask OnActivate()
        {

            // Unlike the throughput composer beside it, this choice joins BaseComposerTask, not
            // SharedComposerTask.
            return ComposerTaskBuilder.Choice(new IComposerTask[]
            {
                ComposerTaskBuilder.Receive<TvpLteCasEmmEvent>(
                    (msg) => { return msg.IsMessage(MessageIdentity.TvpLteCasEmmEvent); }, 
                    OnTvpLteCasEmmEventMessage),
                BaseComposerTask,
            });
        }

        protected override global::NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            // Returns the MIVOTO subclass, so any default instance keeps these producer-specific
            // attributes and tasks.
            return new EpsPreCodingMatrixIndicatorComposer();
        }

        private void OnTvpLteCasEmmEventMessage(TvpLteCasEmmEvent msg)
        {
            // Any return value of TryDecodeMessage is ignored here.
            msg.TryDecodeMessage();
        }
    }
}
