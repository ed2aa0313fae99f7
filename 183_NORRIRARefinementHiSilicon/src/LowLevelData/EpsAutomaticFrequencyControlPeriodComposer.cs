/*
 * Reports the LTE AFC report period as a Duration in milliseconds, using the same two HiSilicon
 * AFC messages as the offset composer. Both handlers decode first and drop the message if decoding
 * fails. The plain handler feeds AfcReportInformation.Period to CreateIfChanged. The Ca handler
 * reads only AfcReportInfo[0]: it reports out of context when that entry's IsCarrierValid is Off,
 * and otherwise passes its Period to CreateIfChanged.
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
    public class EpsAutomaticFrequencyControlPeriodComposer : NORRIRA.Refinement.Shared.EpsAutomaticFrequencyControlPeriodComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconLteAutomaticFrequencyControlInformation>(
                    msg => msg.IsMessage(MessageIdentity.HiSiliconLteAutomaticFrequencyControlInformation),
                    this.OnHiSiliconLteAutomaticFrequencyControlInformation),
                    ComposerTaskBuilder.Receive<HiSiliconLteAutomaticFrequencyControlInformationCa>(msg => msg.IsMessage(MessageIdentity.HiSiliconLteAutomaticFrequencyControlInformationCa), this.OnHiSiliconLteAutomaticFrequencyControlInformationCa),
                this.SharedComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsAutomaticFrequencyControlPeriodComposer();
        }

        private void OnHiSiliconLteAutomaticFrequencyControlInformation(HiSiliconLteAutomaticFrequencyControlInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Both handlers call the same CreateIfChanged, so plain and Ca messages share
                // whatever change check the base applies. A period from one form is therefore
                // compared against values that came from the other.
                this.CreateIfChanged(msg.UtcTime, new Duration(msg.AfcReportInformation.Period, Unit.Millisecond));
            }
        }

        private void OnHiSiliconLteAutomaticFrequencyControlInformationCa(HiSiliconLteAutomaticFrequencyControlInformationCa msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A carrier flagged Off yields CreateOutOfContext instead of a period. For
                // example, an Off message followed by an On message with Period 40 gives an
                // out-of-context mark, then a 40 ms value.
                if (msg.AfcReportInformationCa.AfcReportInfo[0].IsCarrierValid == IsCarrierValid.Off)
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
                else
                {
                    this.CreateIfChanged(msg.UtcTime, new Duration(msg.AfcReportInformationCa.AfcReportInfo[0].Period, Unit.Millisecond));
                }
            }
        }
    }
}
