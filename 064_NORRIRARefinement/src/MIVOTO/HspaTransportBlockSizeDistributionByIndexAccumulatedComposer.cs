/*
 * Registers the Shared accumulated by-index transport block size distribution composer under the
 * BlackBoxActiveSet_4083 producer identity. It adds no receivers: OnActivate wraps only the base
 * task in a Choice, and OnCreateDefault returns a new instance of this derived class.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.MIVOTO
{
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.BlackBoxActiveSet_4083)]
    public class HspaTransportBlockSizeDistributionByIndexAccumulatedComposer : NORRIRA.Refinement.Shared.HspaTransportBlockSizeDistributionByIndexAccumulatedComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                 base.BaseComposerTask);
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new HspaTransportBlockSizeDistributionByIndexAccumulatedComposer();
        }
    }
}
