/*
 * Turns HiSilicon LTE PDCCH grant statistic messages, in both the plain and the Ca form, into a
 * per-DCI-format count input for the shared DCI format usage distribution composer. OnActivate
 * sets up one receiver for each message identity named in the ComposerDependency attributes and
 * places both in a choice with the inherited base task. Each handler decodes its message. When the
 * statistic element is present, the handler copies the eleven accumulated counters into an input
 * record and passes it to Create with the message time. Otherwise it reports only the time through
 * CreateOutOfContext. The Ca path reads only the first entry of its statistic list.
 */
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    /// <summary>
    /// The two dependency identities match the two receivers built in OnActivate, one for each
    /// message form.
    /// </summary>
    [ComposerDependency(MessageIdentity.HiSiliconLtePdcchGrantStatisticInformation)]
    [ComposerDependency(MessageIdentity.HiSiliconLtePdcchGrantStatisticInformationCa)]
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class EpsPdcchDciFormatUsageDistributionCurrentComposer : Shared.EpsPdcchDciFormatUsageDistributionCurrentComposer
    {
        /// <summary>
        /// Each receiver filters on the message identity as well as the type, so a message reaches
        /// its handler only when IsMessage confirms that identity. The inherited BaseComposerTask
        /// is also one of the choice's alternatives.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                            ComposerTaskBuilder.Receive<HiSiliconLtePdcchGrantStatisticInformation>(msg => msg.IsMessage(MessageIdentity.HiSiliconLtePdcchGrantStatisticInformation), OnHiSiliconLtePdcchGrantStatisticInformation),
                            ComposerTaskBuilder.Receive<HiSiliconLtePdcchGrantStatisticInformationCa>(msg => msg.IsMessage(MessageIdentity.HiSiliconLtePdcchGrantStatisticInformationCa), OnHiSiliconLtePdcchGrantStatisticInformationCa),
                            BaseComposerTask);
        }

        /// <summary>
        /// Returns an instance of this subclass, not the shared base, so the default composer
        /// carries this class's OnActivate receivers.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new EpsPdcchDciFormatUsageDistributionCurrentComposer();
        }

        private void OnHiSiliconLtePdcchGrantStatisticInformation(HiSiliconLtePdcchGrantStatisticInformation msg)
        {
            // The && short-circuits, so the statistic element is read only after a successful
            // decode. A failed decode or a null element produces CreateOutOfContext with the
            // message time and no input record.
            if (msg.TryDecodeMessage() && msg.PdcchGrantStatisticInformation != null)
            {
                EpsPdcchDciFormatUsageDistributionInput input = CreateInput(msg.PdcchGrantStatisticInformation);
                Create(msg.UtcTime, input);
            }
            else
            {
                CreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnHiSiliconLtePdcchGrantStatisticInformationCa(HiSiliconLtePdcchGrantStatisticInformationCa msg)
        {
            // Same rule as the plain handler: a failed decode or a null Ca element leads only to
            // CreateOutOfContext.
            if (msg.TryDecodeMessage() && msg.PdcchGrantStatisticInformationCa != null)
            {
                EpsPdcchDciFormatUsageDistributionInput input = CreateInput(msg.PdcchGrantStatisticInformationCa);
                Create(msg.UtcTime, input);
            }
            else
            {
                CreateOutOfContext(msg.UtcTime);
            }
        }
        
        /// <summary>
        /// Copies the eleven accumulated counters, formats 0 through 3A, one to one into a new
        /// input, with no summing or differencing between fields.
        /// </summary>
        private static EpsPdcchDciFormatUsageDistributionInput CreateInput(IePdcchGrantStatisticInformation info)
        {
            EpsPdcchDciFormatUsageDistributionInput input = new EpsPdcchDciFormatUsageDistributionInput();

            input.CountDciFormat0 = (int)info.AccuDci0Num;
            input.CountDciFormat1 = (int)info.AccuDci1Num;
            input.CountDciFormat1A = (int)info.AccuDci1ANum;
            input.CountDciFormat1B = (int)info.AccuDci1BNum;
            input.CountDciFormat1C = (int)info.AccuDci1CNum;
            input.CountDciFormat1D = (int)info.AccuDci1DNum;
            input.CountDciFormat2 = (int)info.AccuDci2Num;
            input.CountDciFormat2A = (int)info.AccuDci2ANum;
            input.CountDciFormat2B = (int)info.AccuDci2BNum;
            input.CountDciFormat3 = (int)info.AccuDci3Num;
            input.CountDciFormat3A = (int)info.AccuDci3ANum;

            return input;
        }

        /// <summary>
        /// Same field mapping as the overload above, but taken from element 0 of
        /// PdcchGrantStatisticInfo. Any further entries in that list are not read.
        /// </summary>
        private static EpsPdcchDciFormatUsageDistributionInput CreateInput(IePdcchGrantStatisticInformationCa info)
        {
            EpsPdcchDciFormatUsageDistributionInput input = new EpsPdcchDciFormatUsageDistributionInput();

            input.CountDciFormat0 = (int)info.PdcchGrantStatisticInfo[0].AccuDci0Num;
            input.CountDciFormat1 = (int)info.PdcchGrantStatisticInfo[0].AccuDci1Num;
            input.CountDciFormat1A = (int)info.PdcchGrantStatisticInfo[0].AccuDci1ANum;
            input.CountDciFormat1B = (int)info.PdcchGrantStatisticInfo[0].AccuDci1BNum;
            input.CountDciFormat1C = (int)info.PdcchGrantStatisticInfo[0].AccuDci1CNum;
            input.CountDciFormat1D = (int)info.PdcchGrantStatisticInfo[0].AccuDci1DNum;
            input.CountDciFormat2 = (int)info.PdcchGrantStatisticInfo[0].AccuDci2Num;
            input.CountDciFormat2A = (int)info.PdcchGrantStatisticInfo[0].AccuDci2ANum;
            input.CountDciFormat2B = (int)info.PdcchGrantStatisticInfo[0].AccuDci2BNum;
            input.CountDciFormat3 = (int)info.PdcchGrantStatisticInfo[0].AccuDci3Num;
            input.CountDciFormat3A = (int)info.PdcchGrantStatisticInfo[0].AccuDci3ANum;

            return input;
        }
    }
}
