/*
 * Derives the number of PUSCH resource blocks from HiSilicon PUSCH grant messages in plain and
 * carrier-aggregation form, and emits it through CreateIfChanged on the shared resource-blocks
 * composer. Both handlers prefer the non-aggregated sample, fall back to the last aggregated
 * sample, and skip any value equal to 32639. Other messages go to the base task offered in the
 * same choice.
 */
using System.Linq;

using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement.LowLevelData;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconLtePuschGrantInformationCa)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.LTE_MCGI_XCAL_PUSCH_GRANT_INFORMATION)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    public class EpsPuschResourceBlocksComposer : NORRIRA.Refinement.Shared.EpsPuschResourceBlocksComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconLtePuschGrantInformationCa>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconLtePuschGrantInformationCa), OnHiSiliconLtePuschGrantInformationCa),
                ComposerTaskBuilder.Receive<HiSiliconLtePuschGrantInformation>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.LTE_MCGI_XCAL_PUSCH_GRANT_INFORMATION), OnHiSiliconLtePuschGrantInformation),
                BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsPuschResourceBlocksComposer();
        }

        private void OnHiSiliconLtePuschGrantInformation(HiSiliconLtePuschGrantInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A non-aggregated block holding 32639 does not end processing: the else branch
                // then tries the aggregated samples.
                if (msg.OptionalNonAggregated != null && msg.OptionalNonAggregated.PuschInformation.PuschRbNum != 32639)
                {
                    this.CreateIfChanged(msg.UtcTime, (byte)msg.OptionalNonAggregated.PuschInformation.PuschRbNum);
                }
                else if (msg.OptionalAggregated != null && msg.OptionalAggregated.Samples.Any())
                {
                    // Only the final aggregated sample counts, and only if it is not 32639. For
                    // example, samples with counts 10, 12 and 32639 yield nothing, even though the
                    // earlier two were valid.
                    IePuschInformation puschInformation = msg.OptionalAggregated.Samples.Last();
                    if (puschInformation.PuschRbNum != 32639)
                        this.CreateIfChanged(msg.UtcTime, (byte)puschInformation.PuschRbNum);
                }
            }
        }

        private void OnHiSiliconLtePuschGrantInformationCa(HiSiliconLtePuschGrantInformationCa msg)
        {
            // The CA handler returns early on decode failure instead of nesting, and then reads
            // the Rb0 count fields.
            if (!msg.TryDecodeMessage())
                return;

            if (msg.OptionalNonAggregated != null && msg.OptionalNonAggregated.PuschInformation.PuschRb0Num != 32639)
            {
                this.CreateIfChanged(msg.UtcTime, (byte)msg.OptionalNonAggregated.PuschInformation.PuschRb0Num);
            }
            else if (msg.OptionalAggregated != null && msg.OptionalAggregated.NumberOfSamples >= 1)
            {
                // Here the size is checked through NumberOfSamples, not Any(). Last() needs
                // Samples to be non-empty, so this relies on that count matching the list.
                IePuschInformationCa puschInformationCa = msg.OptionalAggregated.Samples.Last();
                if (puschInformationCa.PuschRb0Num != 32639)
                    this.CreateIfChanged(msg.UtcTime, (byte)puschInformationCa.PuschRb0Num);
            }
        }
    }
}
