/*
 * Qualcomm variant of the shared downlink PDCP total-throughput composer: on activation it offers
 * a choice holding just the inherited per-radio-bearer downlink task, and it creates new instances
 * of itself as its default.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerProducerIdentity((NORRIRA.IdentityRepository.ProducerIdentity)4082)]
    public class EpsPdcpTotalThroughputDownlinkComposer : NORRIRA.Refinement.Shared.EpsPdcpTotalThroughputDownlinkComposer
    {
        protected override IComposerTask OnActivate()
        {
            // The choice has one entry, so the inherited radio-bearer task alone decides which
            // input this composer handles.
            return ComposerTaskBuilder.Choice(new IComposerTask[] { base.EpsPdcpRadioBearerThroughputDownlinkComposerTask });
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsPdcpTotalThroughputDownlinkComposer();
        }
    }
}
