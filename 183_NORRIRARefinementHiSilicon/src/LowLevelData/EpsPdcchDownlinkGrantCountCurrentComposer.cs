/*
 * Reports the current downlink grant count from HiSilicon LTE PDCCH grant statistic messages in
 * the plain and the Ca form. Each receiver decodes its message and passes AccuDlGrantNum, cast to
 * int, to Create with the message time. It calls CreateOutOfContext instead when decoding fails or
 * the statistic element is null. OnActivate combines both receivers and the inherited shared task
 * with Choice.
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
    [ComposerDependency(MessageIdentity.HiSiliconLtePdcchGrantStatisticInformation)]
    [ComposerDependency(MessageIdentity.HiSiliconLtePdcchGrantStatisticInformationCa)]
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class EpsPdcchDownlinkGrantCountCurrentComposer : Shared.EpsPdcchDownlinkGrantCountCurrentComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Lists the two identity-filtered receivers first and the inherited SharedComposerTask
            // last. All three become alternatives of one Choice task.
            IComposerTask[] tasks =
            {
                    ComposerTaskBuilder.Receive<HiSiliconLtePdcchGrantStatisticInformation>(
                                msg => msg.IsMessage(MessageIdentity.HiSiliconLtePdcchGrantStatisticInformation),
                                OnHiSiliconLtePdcchGrantStatisticInformation),
                    ComposerTaskBuilder.Receive<HiSiliconLtePdcchGrantStatisticInformationCa>(
                                msg => msg.IsMessage(MessageIdentity.HiSiliconLtePdcchGrantStatisticInformationCa),
                                OnHiSiliconLtePdcchGrantStatisticInformationCa),
                    SharedComposerTask
            };

            return ComposerTaskBuilder.Choice(tasks);
        }

        /// <summary>
        /// Returns this subclass, so a default instance keeps the HiSilicon receivers set up in
        /// OnActivate.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new EpsPdcchDownlinkGrantCountCurrentComposer();
        }

        private void OnHiSiliconLtePdcchGrantStatisticInformation(HiSiliconLtePdcchGrantStatisticInformation msg)
        {
            // Short-circuit order matters here: the statistic element is checked only after
            // TryDecodeMessage succeeds.
            if (msg.TryDecodeMessage() && msg.PdcchGrantStatisticInformation != null)
            {
                Create(msg.UtcTime, (int)msg.PdcchGrantStatisticInformation.AccuDlGrantNum);
            }
            else
            {
                CreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnHiSiliconLtePdcchGrantStatisticInformationCa(HiSiliconLtePdcchGrantStatisticInformationCa msg)
        {
            if (msg.TryDecodeMessage() && msg.PdcchGrantStatisticInformationCa != null)
            {
                // Only entry 0 of PdcchGrantStatisticInfo supplies the count. Other entries are
                // not read.
                Create(msg.UtcTime, (int)msg.PdcchGrantStatisticInformationCa.PdcchGrantStatisticInfo[0].AccuDlGrantNum);
            }
            else
            {
                CreateOutOfContext(msg.UtcTime);
            }
        }
    }
}
