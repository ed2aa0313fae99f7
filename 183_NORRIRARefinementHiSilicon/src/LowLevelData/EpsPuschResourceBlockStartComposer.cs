/*
 * Derives the PUSCH resource block start from HiSilicon PUSCH grant messages, in both plain and
 * carrier-aggregation form, and emits it through the shared composer next to the shared task. Each
 * handler prefers the single non-aggregated sample and falls back to the last sample of the
 * aggregated list. A value of 32639 yields nothing. Unlike the resource-block count composer,
 * values go through Create, not CreateIfChanged.
 */
using System.Linq;

using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.LTE_MCGI_XCAL_PUSCH_GRANT_INFORMATION)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconLtePuschGrantInformationCa)]
    public class EpsPuschResourceBlockStartComposer : NORRIRA.Refinement.Shared.EpsPuschResourceBlockStartComposer
    {
        protected override IComposerTask OnActivate()
        {
            // The CA message is matched by its own identity, and the plain grant message by the
            // LTE_MCGI_XCAL_PUSCH_GRANT_INFORMATION identity, matching the two dependency
            // attributes.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconLtePuschGrantInformationCa>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconLtePuschGrantInformationCa), OnHiSiliconLtePuschGrantInformationCa),
                ComposerTaskBuilder.Receive<HiSiliconLtePuschGrantInformation>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.LTE_MCGI_XCAL_PUSCH_GRANT_INFORMATION), OnHiSiliconLtePuschGrantInformation),
                SharedComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsPuschResourceBlockStartComposer();
        }

        private void OnHiSiliconLtePuschGrantInformation(HiSiliconLtePuschGrantInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                // If the non-aggregated block is present but holds 32639, control still falls to
                // the aggregated branch, so an aggregated sample can supply the value.
                if (msg.OptionalNonAggregated != null && msg.OptionalNonAggregated.PuschInformation.PuschRbStart != 32639)
                {
                    this.Create(msg.UtcTime, (byte)msg.OptionalNonAggregated.PuschInformation.PuschRbStart);
                }
                else if (msg.OptionalAggregated != null && msg.OptionalAggregated.Samples.Any())
                {
                    // Only the last aggregated sample is used, and earlier samples in the same
                    // message are dropped. Any() keeps Last() from being called on an empty list,
                    // where it would throw.
                    IePuschInformation puschInformation = msg.OptionalAggregated.Samples.Last();
                    if (puschInformation.PuschRbStart != 32639)
                        this.Create(msg.UtcTime, (byte)puschInformation.PuschRbStart);
                }
            }
        }

        private void OnHiSiliconLtePuschGrantInformationCa(HiSiliconLtePuschGrantInformationCa msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The CA variant reads PuschRb0Start instead, with the same preference order and
                // the same 32639 exclusion as the plain handler.
                if (msg.OptionalNonAggregated != null && msg.OptionalNonAggregated.PuschInformation.PuschRb0Start != 32639)
                {
                    this.Create(msg.UtcTime, (byte)msg.OptionalNonAggregated.PuschInformation.PuschRb0Start);
                }
                else if (msg.OptionalAggregated != null && msg.OptionalAggregated.Samples.Any())
                {
                    IePuschInformationCa puschInformationCa = msg.OptionalAggregated.Samples.Last();
                    if (puschInformationCa.PuschRb0Start != 32639)
                        this.Create(msg.UtcTime, (byte)puschInformationCa.PuschRb0Start);
                }
            }
        }
    }
}
