/*
 * Adapts the shared PUSCH modulation-and-coding-scheme composer to one producer. Like the
 * block-error-rate composer, it depends on TvpLteCasEmmStatus messages. OnActivate offers a
 * receiver for that message alongside the inherited BaseComposerTask. Each matching message only
 * has its decoding attempted; no result is stored in this class.
 */
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.MIVOTO
{
    using Shared;
    using Domain.Refinement;

    [ComposerDependency(MessageIdentity.TvpLteCasEmmStatus)]
    [ComposerProducerIdentity(ProducerIdentity.CalvalinMobilePlatforms)]
    public class EpsPuschModulationCodingSchemeComposer : NORRIRA.Refinement.Shared.EpsPuschModulationCodingSchemeComposer
    {
        protected override IComposerTask OnActivate()
        {
            // The receiver is placed ahead of BaseComposerTask in the array passed to Choice.
            return ComposerTaskBuilder.Choice(new IComposerTask[]
            {
                ComposerTaskBuilder.Receive<TvpLteCasEmmStatus>(
                (msg) => 
                { 
                    // A TvpLteCasEmmStatus object reaches the handler only when IsMessage confirms
                    // the same identity the dependency attribute declares.
                    return msg.IsMessage(MessageIdentity.TvpLteCasEmmStatus); 
                }, 
                OnTvpLteCasEmmStatusMessage),
                BaseComposerTask,
            });
        }

        protected override global::NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsPuschModulationCodingSchemeComposer();
        }

        private void OnTvpLteCasEmmStatusMessage(TvpLteCasEmmStatus msg)
        {
            // Any return value of TryDecodeMessage is ignored here.
            msg.TryDecodeMessage();
        }
    }
}
