/*
 * Reports the total number of HS-PDSCH decodes from HiSilicon TD-SCDMA downlink HARQ information
 * messages. OnActivate pairs the receiver for that message with the inherited SharedComposerTask.
 * Each decoded message yields either the count through CreateIfChanged or an out-of-context
 * sample.
 */
#define TRACE
using NORRIRA.Refinement.Composer;
using NORRIRA.Decoder.Messages.HiSilicon;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconUeTdsHsdpaDlHarqInformation)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    public class TdscdmaHsPdschCrcTotalCountComposer : Shared.TdscdmaHsPdschCrcTotalCountComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconUeTdsHsdpaDlHarqInformation>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconUeTdsHsdpaDlHarqInformation), OnHiSiliconUeTdsHsdpaDlHarqInformation),
                SharedComposerTask);
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new TdscdmaHsPdschCrcTotalCountComposer();
        }

        private void OnHiSiliconUeTdsHsdpaDlHarqInformation(HiSiliconUeTdsHsdpaDlHarqInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Zero decodes give an out-of-context sample instead of 0, the same guard the BLER
                // composer applies to this field before dividing by it; e.g. 60 gives 60.
                if (msg.TotalDecodeCount > 0)
                {
                    CreateIfChanged(msg.UtcTime, (int)msg.TotalDecodeCount);
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
