using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    /// <summary>
    /// Refines HiSilicon data into EpsPdcchDciFormatUsageDistributionAccumulated business object
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class EpsPdcchDciFormatUsageDistributionAccumulatedComposer : Shared.EpsPdcchDciFormatUsageDistributionAccumulatedComposer
    {
        /// <summary>
        /// Takes care of activation of EpsPdcchDciFormatUsageDistributionAccumulatedComposer
        /// </summary>
        /// <returns>OnActivate created IComposerTask</returns>
        protected override IComposerTask OnActivate()
        {
            // Like the accumulated CCE composer, this adds no handlers and declares no message
            // dependencies. The value comes from the shared task alone.
            return SharedComposerTask;
        }

        /// <summary>
        /// Creates default instance of EpsPdcchDciFormatUsageDistributionAccumulatedComposer.
        /// </summary>
        /// <returns>Default EpsPdcchDciFormatUsageDistributionAccumulatedComposer.</returns>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            // Returns this subclass so that a default instance keeps the HiSilicon producer
            // identity attribute.
            return new EpsPdcchDciFormatUsageDistributionAccumulatedComposer();
        }
    }
}
