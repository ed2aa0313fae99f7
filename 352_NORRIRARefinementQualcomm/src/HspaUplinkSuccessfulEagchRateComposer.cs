/*
 * Derives two rates from the NUM_FRAMES, NUM_DTX and NUM_AGCH counters of single-carrier and
 * multicarrier EUL statistics packets: NUM_AGCH over non-DTX frames, and NUM_AGCH over all frames.
 * OnActivate joins the base class task with one receiver per packet type via
 * ComposerTaskBuilder.Choice. Both handlers follow the same steps. They act only while the latest
 * HSPA session type is present and in context and the packet decodes.
 */
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerDependency(MessageIdentity.QualcommWcdmaMulticarrierEulLinkStatistics)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.Qualcomm_HsupaEulL1MacStatisticsLogPacket_EnumId)]
    public class HspaUplinkSuccessfulEagchRateComposer : Shared.HspaUplinkSuccessfulEagchRateComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                base.BaseComposerTask,
                ComposerTaskBuilder.Receive<QualcommHsupaEulL1MacStatisticsLogPacket>(msg => msg.IsMessage(MessageIdentity.Qualcomm_HsupaEulL1MacStatisticsLogPacket_EnumId), this.OnQualcommHsupaEulL1MacStatisticsLogPacket),
                ComposerTaskBuilder.Receive<QualcommWcdmaMulticarrierEulLinkStatisticsLogPacket>(msg => msg.IsMessage(MessageIdentity.QualcommWcdmaMulticarrierEulLinkStatistics), this.OnQualcommWcdmaMulticarrierEulLinkStatisticsLogPacket)
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new HspaUplinkSuccessfulEagchRateComposer();
        }

        private void OnQualcommHsupaEulL1MacStatisticsLogPacket(QualcommHsupaEulL1MacStatisticsLogPacket msg)
        {
            if (this.LatestHspaSessionType.IsNotNullAndInContext() && msg.TryDecodeMessage())
            {
                // Frames that were not DTX form the denominator of the first rate.
                int frames = msg.NUM_FRAMES - msg.NUM_DTX;

                if (frames <= 0)
                {
                    // Marks every output out of context. The return skips both divisions, so
                    // neither rate is computed from a zero or negative frame count.
                    this.CreateAllOutOfContext(msg.UtcTime);
                    return;
                }
                // The non-DTX rate is emitted only when NUM_AGCH does not exceed frames, which
                // keeps it at most 1. Example: NUM_FRAMES 100, NUM_DTX 40, NUM_AGCH 30 gives 30/60
                // = 0.5, and the line below gives 30/100 = 0.3.
                if (msg.NUM_AGCH <= frames)
                {
                    CreateHspaUplinkSuccessfulEagchRate(msg.UtcTime, new PercentageValue(msg.NUM_AGCH / (double)frames));
                }
                // Emitted even when the check above skipped the first rate. Its denominator counts
                // DTX frames too.
                CreateHspaUplinkSuccessfulEagchRateOverAllTtis(msg.UtcTime, new PercentageValue(msg.NUM_AGCH / (double)msg.NUM_FRAMES));
            }
        }

        private void OnQualcommWcdmaMulticarrierEulLinkStatisticsLogPacket(QualcommWcdmaMulticarrierEulLinkStatisticsLogPacket msg)
        {
            if (this.LatestHspaSessionType.IsNotNullAndInContext() && msg.TryDecodeMessage())
            {
                int frames = msg.NUM_FRAMES - msg.NUM_DTX;

                if (frames <= 0)
                {
                    this.CreateAllOutOfContext(msg.UtcTime);
                    return;
                }
                else if (msg.NUM_AGCH <= frames)
                {
                    CreateHspaUplinkSuccessfulEagchRate(msg.UtcTime, new PercentageValue(msg.NUM_AGCH / (double)frames));
                }
                CreateHspaUplinkSuccessfulEagchRateOverAllTtis(msg.UtcTime, new PercentageValue(msg.NUM_AGCH / (double)msg.NUM_FRAMES));
            }
        }
    }
}
