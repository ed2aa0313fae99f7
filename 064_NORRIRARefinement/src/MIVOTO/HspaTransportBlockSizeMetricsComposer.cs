/*
 * Registers the Shared transport block size metrics composer under the BlackBoxActiveSet_4083
 * producer identity without adding receivers. OnActivate returns a Choice holding only the base
 * task, and OnCreateDefault returns a new instance of this class.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.MIVOTO
{
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.BlackBoxActiveSet_4083)]
    public class HspaTransportBlockSizeMetricsComposer : NORRIRA.Refinement.Shared.HspaTransportBlockSizeMetricsComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                base.BaseComposerTask);
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new HspaTransportBlockSizeMetricsComposer();
        }
    }
}
