/*
 * Computes the HS-PDSCH block error rate as a percentage from HiSilicon TD-SCDMA downlink HARQ
 * information messages. OnActivate pairs the message receiver with the inherited
 * SharedComposerTask rather than BaseComposerTask. Each decoded message yields either a percentage
 * sample or, when nothing was decoded, an out-of-context sample.
 */
#define TRACE
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.Decoder.Messages.HiSilicon;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconUeTdsHsdpaDlHarqInformation)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    public class TdscdmaHsPdschBlerComposer : Shared.TdscdmaHsPdschBlerComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconUeTdsHsdpaDlHarqInformation>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconUeTdsHsdpaDlHarqInformation), OnHiSiliconUeTdsHsdpaDlHarqInformation),
                SharedComposerTask);
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new TdscdmaHsPdschBlerComposer();
        }

        private void OnHiSiliconUeTdsHsdpaDlHarqInformation(HiSiliconUeTdsHsdpaDlHarqInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.TotalDecodeCount > 0)
                {
                    // CRC failures are divided by total decodes; e.g. 3 wrong out of 60 decodes
                    // gives 100*3/60 = 5%.
                    CreateIfChanged(msg.UtcTime, new PercentageValue((100.0 * (double)msg.TotalCrcWrongCount) / msg.TotalDecodeCount, NORRIRA.DataModel.Unit.Percent));
                }
                else
                {
                    // A zero decode count would divide by zero, so no rate is computed.
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
