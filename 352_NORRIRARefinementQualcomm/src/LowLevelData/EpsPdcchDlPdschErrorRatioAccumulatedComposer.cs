/*
 * Qualcomm variant of the shared PDCCH downlink PDSCH error-ratio composer; it activates with the
 * inherited shared task as is and returns a new copy of itself as its default.
 */
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared.LowLevelData;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{    
    [ComposerProducerIdentity((NORRIRA.IdentityRepository.ProducerIdentity)4082)]
    public class EpsPdcchDlPdschErrorRatioAccumulatedComposer : NORRIRA.Refinement.Shared.LowLevelData.EpsPdcchDlPdschErrorRatioAccumulatedComposer
    {
        protected override IComposerTask OnActivate()
        {
            // The shared task is returned directly, so this class adds no message handling of its
            // own.
            return base.SharedComposerTask;
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsPdcchDlPdschErrorRatioAccumulatedComposer();
        }
    }
}
