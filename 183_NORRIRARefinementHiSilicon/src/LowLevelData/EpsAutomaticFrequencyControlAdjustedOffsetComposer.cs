/*
 * Reports the current LTE AFC frequency offset adjustment, in kilohertz, from two HiSilicon
 * message forms: the plain AFC report and its Ca variant. OnActivate offers a receiver for each
 * alongside SharedComposerTask. After a successful decode, the plain handler always publishes
 * CurFoAdj. The Ca handler reads only the first AfcReportInfo entry: it either publishes that
 * entry's CurFoAdj or marks the time out of context when the carrier is flagged Off.
 */
namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSiliconLteAutomaticFrequencyControlInformation)]
    [ComposerDependency(MessageIdentity.HiSiliconLteAutomaticFrequencyControlInformationCa)]
    public class EpsAutomaticFrequencyControlAdjustedOffsetComposer : NORRIRA.Refinement.Shared.EpsAutomaticFrequencyControlAdjustedOffsetComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconLteAutomaticFrequencyControlInformation>(
                    msg => msg.IsMessage(MessageIdentity.HiSiliconLteAutomaticFrequencyControlInformation),
                    this.OnHiSiliconLteAutomaticFrequencyControlInformation),
                        ComposerTaskBuilder.Receive<HiSiliconLteAutomaticFrequencyControlInformationCa>(
                    msg => msg.IsMessage(MessageIdentity.HiSiliconLteAutomaticFrequencyControlInformationCa),
                    this.OnHiSiliconLteAutomaticFrequencyControlInformationCa),
                this.SharedComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsAutomaticFrequencyControlAdjustedOffsetComposer();
        }

        private void OnHiSiliconLteAutomaticFrequencyControlInformation(HiSiliconLteAutomaticFrequencyControlInformation msg)
        {
            // A failed decode is ignored without any out-of-context mark.
            if (msg.TryDecodeMessage())
            {
                this.Create(msg.UtcTime, new FrequencyOffset(msg.AfcReportInformation.CurFoAdj, Unit.KiloHertz));
            }
        }

        private void OnHiSiliconLteAutomaticFrequencyControlInformationCa(HiSiliconLteAutomaticFrequencyControlInformationCa msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Only entry 0 is read, so the other carriers in AfcReportInfo never affect the
                // output.
                if (msg.AfcReportInformationCa.AfcReportInfo[0].IsCarrierValid == IsCarrierValid.Off)
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
                else
                {
                    // This path uses Create rather than CreateIfChanged, which the period composer
                    // uses, so each decoded message reaches Create even when its value repeats.
                    this.Create(msg.UtcTime, new FrequencyOffset(msg.AfcReportInformationCa.AfcReportInfo[0].CurFoAdj, Unit.KiloHertz));
                }
            }
        }
    }
}
