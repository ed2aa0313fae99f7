/*
 * Adapts the shared PUSCH block-error-rate composer to one producer. It depends on
 * TvpLteCasEmmStatus messages, not on the event messages used by the throughput composers.
 * OnActivate pairs a receiver for that status message with the inherited SharedComposerTask. The
 * receiver only attempts to decode the message.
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
    public class EpsPuschBlockErrorRateComposer : NORRIRA.Refinement.Shared.EpsPuschBlockErrorRateComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(new IComposerTask[]
            {
                ComposerTaskBuilder.Receive<TvpLteCasEmmStatus>(
                (msg) => 
                { 
                    // The lambda gates the handler by the message identity, not by the generic
                    // type alone.
                    return msg.IsMessage(MessageIdentity.TvpLteCasEmmStatus); 
                }, 
                OnTvpLteCasEmmStatusMessage),
                this.SharedComposerTask,
            });
        }

        protected override global::NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            // The parameterless constructor means the new instance carries nothing over from this
            // one.
            return new EpsPuschBlockErrorRateComposer();
        }

        /// <summary>
        /// The handler is static, so it reads and changes no state of the composer instance.
        /// </summary>
        private static void OnTvpLteCasEmmStatusMessage(TvpLteCasEmmStatus msg)
        {
            // Any return value of TryDecodeMessage is ignored here.
            msg.TryDecodeMessage();
        }
    }
}
