/*
 * Converts the HS-SCCH SIR field of HiSilicon TD-SCDMA HSDPA decoding-information messages into a
 * value for the shared SIR composer; messages that fail to decode yield nothing.
 */
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    [ComposerDependency(MessageIdentity.eHiSilicon_UeTds_HsdpaDecodingInformation)]
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class TdscdmaHsScchSirComposer : Shared.TdscdmaHsScchSirComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<HiSiliconUeTdsHsdpaDecodingInformation>(
                msg => msg.IsMessage(MessageIdentity.eHiSilicon_UeTds_HsdpaDecodingInformation),
                OnHiSiliconUeTdsHsdpaDecodingInformation),
                BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaHsScchSirComposer();
        }

        private void OnHiSiliconUeTdsHsdpaDecodingInformation(HiSiliconUeTdsHsdpaDecodingInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A raw value of 3 is reported as out of context instead of being converted.
                if (msg.ScchSir == 3)
                {
                    CreateOutOfContext(msg.UtcTime);
                }
                else
                {
                    // Dividing by 2.0 keeps half steps; for example a raw value of 10 gives 10 /
                    // 2.0 - 11.5 = -6.5, and a raw 0 gives -11.5.
                    Create(msg.UtcTime, ((msg.ScchSir / 2.0) - 11.5));
                }
            }
        }
    }
}
