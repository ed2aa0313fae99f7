/*
 * Computes a first-transmission percentage, NUM_FIRST_TX over NUM_FRAMES, from single-carrier and
 * multicarrier EUL statistics packets. The result is published through the shared base composer.
 * OnActivate adds one receiver per packet type alongside the base class task via
 * ComposerTaskBuilder.Choice. Each handler needs an in-context HSPA session and a successful
 * decode. The number of non-DTX frames decides only whether a value or an out-of-context entry is
 * produced.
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
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.Qualcomm_HsupaEulL1MacStatisticsLogPacket_EnumId)]
    [ComposerDependency(MessageIdentity.QualcommWcdmaMulticarrierEulLinkStatistics)]
    public class HspaUplinkSuccessfulFirstTransmissionRateComposer : Shared.HspaUplinkSuccessfulFirstTransmissionRateComposer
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
            return new HspaUplinkSuccessfulFirstTransmissionRateComposer();
        }

        private void OnQualcommHsupaEulL1MacStatisticsLogPacket(QualcommHsupaEulL1MacStatisticsLogPacket msg)
        {
            if (this.LatestHspaSessionType.IsNotNullAndInContext() && msg.TryDecodeMessage())
            {
                // numTtis serves only as a guard. The ratio below divides by NUM_FRAMES, DTX
                // frames included.
                int numTtis = msg.NUM_FRAMES - msg.NUM_DTX;
                // Besides requiring some non-DTX frames, this handler also requires NUM_FIRST_TX
                // not to exceed NUM_FRAMES, keeping the value at most 1. Example: NUM_FRAMES 50,
                // NUM_DTX 10, NUM_FIRST_TX 30 gives 30/50 = 0.6.
                if (numTtis > 0 && msg.NUM_FIRST_TX <= msg.NUM_FRAMES)
                {
                    this.Create(msg.UtcTime, new PercentageValue(msg.NUM_FIRST_TX / (double)msg.NUM_FRAMES));
                }
                else
                {
                    // Covers both failed conditions: no non-DTX frames, or more first
                    // transmissions than frames.
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnQualcommWcdmaMulticarrierEulLinkStatisticsLogPacket(QualcommWcdmaMulticarrierEulLinkStatisticsLogPacket msg)
        {
            if (this.LatestHspaSessionType.IsNotNullAndInContext() && msg.TryDecodeMessage())
            {
                int numTtis = msg.NUM_FRAMES - msg.NUM_DTX;
                // This handler checks only for non-DTX frames. It has no NUM_FIRST_TX bound like
                // the single-carrier one.
                if (numTtis > 0)
                {
                    this.Create(msg.UtcTime, new PercentageValue(msg.NUM_FIRST_TX / (double)msg.NUM_FRAMES));
                }
                else
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
