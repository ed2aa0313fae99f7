/*
 * Qualcomm variant of the shared PDCCH DCI format usage distribution composer; it reuses the
 * inherited shared task unchanged and creates new instances of itself as its default.
 */
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared.LowLevelData;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    [ComposerProducerIdentity((NORRIRA.IdentityRepository.ProducerIdentity)4082)]
    public class EpsPdcchDciFormatUsageDistributionAccumulatedComposer : NORRIRA.Refinement.Shared.EpsPdcchDciFormatUsageDistributionAccumulatedComposer
    {
        protected override IComposerTask OnActivate()
        {
            // No Qualcomm-specific receiver is added here; all input handling comes from the
            // shared task.
            return base.SharedComposerTask;
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsPdcchDciFormatUsageDistributionAccumulatedComposer();
        }
    }
}
