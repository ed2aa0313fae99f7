/*
 * Reports the number of HS-PDSCH CRC failures from HiSilicon TD-SCDMA downlink HARQ information
 * messages. OnActivate pairs the receiver for that message with the inherited SharedComposerTask.
 * Each decoded message yields either the failure count through CreateIfChanged or an
 * out-of-context sample.
 */
#define TRACE
using NORRIRA.Refinement.Composer;
using NORRIRA.Decoder.Messages.HiSilicon;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconUeTdsHsdpaDlHarqInformation)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    public class TdscdmaHsPdschCrcErrorCountComposer : Shared.TdscdmaHsPdschCrcErrorCountComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconUeTdsHsdpaDlHarqInformation>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconUeTdsHsdpaDlHarqInformation), OnHiSiliconUeTdsHsdpaDlHarqInformation),
                SharedComposerTask);
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new TdscdmaHsPdschCrcErrorCountComposer();
        }

        private void OnHiSiliconUeTdsHsdpaDlHarqInformation(HiSiliconUeTdsHsdpaDlHarqInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A zero failure count is reported as out of context rather than as the number 0,
                // so only positive counts appear as values; e.g. 4 gives 4, and 0 gives an
                // out-of-context sample.
                if (msg.TotalCrcWrongCount > 0)
                {
                    CreateIfChanged(msg.UtcTime, (int)msg.TotalCrcWrongCount);
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
