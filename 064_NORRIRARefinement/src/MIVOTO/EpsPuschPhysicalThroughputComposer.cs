/*
 * Adapts the shared PUSCH physical-throughput composer to one producer. It depends on
 * TvpLteCasEmmEvent messages. OnActivate offers a filtered receiver for those messages together
 * with the inherited BaseComposerTask. The handler only calls TryDecodeMessage on each accepted
 * message. OnCreateDefault yields another instance of this subclass.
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
    public class EpsPuschPhysicalThroughputComposer : NORRIRA.Refinement.Shared.EpsPuschPhysicalThroughputComposer
    {

        protected override IComposerTask OnActivate()
        {
            // Choice takes both tasks as alternatives: the event receiver declared here and the
            // inherited base task.
            return ComposerTaskBuilder.Choice(new IComposerTask[]
            {
                ComposerTaskBuilder.Receive<TvpLteCasEmmEvent>(
                (msg) => 
                { 
                    // The identity check must match the ComposerDependency attribute; if either
                    // one changes alone, messages stop reaching the handler.
                    return msg.IsMessage(MessageIdentity.TvpLteCasEmmEvent); 
                }, 
                OnTvpLteCasEmmEventMessage),
                this.BaseComposerTask,
            });
        }

        protected override global::NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsPuschPhysicalThroughputComposer();
        }

        private void OnTvpLteCasEmmEventMessage(TvpLteCasEmmEvent msg)
        {
            // Any return value of TryDecodeMessage is ignored here.
            msg.TryDecodeMessage();
        }
    }
}
