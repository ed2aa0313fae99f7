/*
 * Reports the share of HiSilicon TD-SCDMA HSDPA downlink HARQ blocks sent with QPSK, as a
 * percentage. OnActivate listens for the HARQ information message ahead of the inherited base
 * task. Each decoded message creates a percentage sample, or an out-of-context sample at the
 * message time when the QPSK and 16QAM counts are both zero.
 */
#define TRACE
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.Decoder.Messages.HiSilicon;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconUeTdsHsdpaDlHarqInformation)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    public class HsQpskRateComposer : Shared.HsQpskRateComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice( 
                ComposerTaskBuilder.Receive<HiSiliconUeTdsHsdpaDlHarqInformation>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconUeTdsHsdpaDlHarqInformation), OnHiSiliconUeTdsHsdpaDlHarqInformation),
                BaseComposerTask);
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new HsQpskRateComposer();
        }

        private void OnHiSiliconUeTdsHsdpaDlHarqInformation(HiSiliconUeTdsHsdpaDlHarqInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                double totalBlockCount = msg.QpskCount + msg.SixteenQamCount;
                if (totalBlockCount > 0)
                {
                    // This uses the same denominator as the 16QAM composer, so whenever the total
                    // is positive the two percentages add to 100; e.g. 30 QPSK and 10 16QAM give
                    // 75% here and 25% there.
                    Create(msg.UtcTime, new PercentageValue((100.0 * msg.QpskCount) / totalBlockCount, NORRIRA.DataModel.Unit.Percent));
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
