/*
 * Specialises the shared accumulated transport block size distribution composer for the internal
 * producer, and all message handling comes from the base task.
 */
namespace NORRIRA.Refinement.MIVOTO
{
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    [ComposerProducerIdentity(ProducerIdentity.NORRIRAInternalProducer)]
    public class HspaTransportBlockSizeDistributionAccumulatedComposer : Shared.HspaTransportBlockSizeDistributionAccumulatedComposer
    {
        protected override IComposerTask OnActivate()
        {
            // The choice has a single branch, so it behaves as the base task alone.
            return ComposerTaskBuilder.Choice(this.BaseComposerTask);
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new HspaTransportBlockSizeDistributionAccumulatedComposer();
        }
    }
}
