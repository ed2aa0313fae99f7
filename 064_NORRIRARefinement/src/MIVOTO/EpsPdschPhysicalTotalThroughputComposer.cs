/*
 * Adapts the shared PDSCH total-throughput composer to one producer. The attributes name the
 * message it depends on and the producer it serves. OnActivate joins a receive task for that
 * message with the inherited shared task. A matching message only has its decoding attempted; this
 * class does nothing else with it.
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
    public class EpsPdschPhysicalTotalThroughputComposer : NORRIRA.Refinement.Shared.EpsPdschPhysicalTotalThroughputComposer
    {
        protected override IComposerTask OnActivate()
        {
            
            // Choice lists the message receiver first and the inherited SharedComposerTask second,
            // so both stay available while the composer is active.
            return ComposerTaskBuilder.Choice(new IComposerTask[]
            {
                ComposerTaskBuilder.Receive<TvpLteCasEmmEvent>(
                (msg) => 
                { 
                    // The type parameter alone does not admit a message; IsMessage must also
                    // confirm the TvpLteCasEmmEvent identity.
                    return msg.IsMessage(MessageIdentity.TvpLteCasEmmEvent); 
                }, 
                OnTvpLteCasEmmEventMessage),
                this.SharedComposerTask,
            });
        }

        protected override global::NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsPdschPhysicalTotalThroughputComposer();
        }

        private void OnTvpLteCasEmmEventMessage(TvpLteCasEmmEvent msg)
        {
            // Any return value of TryDecodeMessage is ignored here.
            msg.TryDecodeMessage();
        }
    }
}
