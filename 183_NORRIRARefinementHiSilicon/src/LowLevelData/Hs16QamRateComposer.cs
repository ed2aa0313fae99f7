/*
 * Reports the share of HiSilicon TD-SCDMA HSDPA downlink HARQ blocks sent with 16QAM, as a
 * percentage. OnActivate listens for the HARQ information message ahead of the inherited base
 * task. Each decoded message adds its QPSK and 16QAM counts and creates a percentage sample, or an
 * out-of-context sample at the message time when both counts are zero.
 */
#define TRACE
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.Decoder.Messages.HiSilicon;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconUeTdsHsdpaDlHarqInformation)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    public class Hs16QamRateComposer : Shared.Hs16QamRateComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice( 
                ComposerTaskBuilder.Receive<HiSiliconUeTdsHsdpaDlHarqInformation>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconUeTdsHsdpaDlHarqInformation), OnHiSiliconUeTdsHsdpaDlHarqInformation),
                BaseComposerTask);
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new Hs16QamRateComposer();
        }

        private void OnHiSiliconUeTdsHsdpaDlHarqInformation(HiSiliconUeTdsHsdpaDlHarqInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Only these two modulations form the denominator; e.g. 30 QPSK and 10 16QAM
                // blocks give 100*10/40 = 25%.
                double totalBlockCount = msg.QpskCount + msg.SixteenQamCount;
                if (totalBlockCount > 0)
                {
                    Create(msg.UtcTime, new PercentageValue((100.0 * msg.SixteenQamCount) / totalBlockCount, NORRIRA.DataModel.Unit.Percent));
                }
                else
                {
                    // Zero blocks would mean dividing by zero, so no percentage is computed.
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
