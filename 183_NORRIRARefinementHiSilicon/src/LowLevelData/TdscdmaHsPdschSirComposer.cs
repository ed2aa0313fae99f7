/*
 * Converts the raw DSCH SIR field of HiSilicon TD-SCDMA SIR information messages into a value for
 * the shared HS-PDSCH SIR composer. OnActivate listens for that message ahead of the inherited
 * base task. Each decoded message yields either a scaled value or an out-of-context sample.
 */
#define TRACE
using NORRIRA.Refinement.Composer;
using NORRIRA.Decoder.Messages.HiSilicon;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconUeTdsDschSirInformation)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    public class TdscdmaHsPdschSirComposer : Shared.TdscdmaHsPdschSirComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconUeTdsDschSirInformation>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconUeTdsDschSirInformation), OnHiSiliconUeTdsDschSirInformation),
                BaseComposerTask);
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new TdscdmaHsPdschSirComposer();
        }

        private void OnHiSiliconUeTdsDschSirInformation(HiSiliconUeTdsDschSirInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The single raw value 3 is left unscaled and reported as out of context instead.
                if (msg.DschSir == 3)
                {
                    CreateOutOfContext(msg.UtcTime);
                }
                else
                {
                    // The raw field counts half-unit steps offset by 11.5; e.g. a raw 20 gives
                    // 20/2.0 - 11.5 = -1.5, and a raw 0 gives -11.5.
                    Create(msg.UtcTime, (msg.DschSir/2.0) - 11.5);
                }
            }
        }
    }
}
