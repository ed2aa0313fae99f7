/*
 * Records bit 3 of the DSCH timeslot bitmap from HiSilicon UE TDS HSDPA decoding information
 * messages as 0 or 1, timestamped with the message's UTC time. OnActivate offers this receiver
 * alongside the inherited base task.
 */
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon.RadioMeasurement
{
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSiliconUeTdsHsdpaDecodingInformation)]
    public class TdscdmaHsTs3ValidComposer : global::NORRIRA.Refinement.Shared.TdscdmaHsTs3ValidComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconUeTdsHsdpaDecodingInformation>(msg => msg.IsMessage(MessageIdentity.HiSiliconUeTdsHsdpaDecodingInformation), OnHiSiliconUeTdsHsdpaDecodingInformation),
                BaseComposerTask
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaHsTs3ValidComposer();
        }

        private void OnHiSiliconUeTdsHsdpaDecodingInformation(HiSiliconUeTdsHsdpaDecodingInformation msg)
        {
            // A failed decode leaves the bitmap unread and creates nothing.
            if (msg.TryDecodeMessage())
            {
                // Negative bitmaps are skipped. Example: 0x0C & 0x08 = 0x08, and shifting right by
                // 3 gives 1; 0x04 & 0x08 = 0, giving 0.
                if (msg.DschTsBitmap >= 0)
                    Create(msg.UtcTime, (msg.DschTsBitmap & 0x00000008) >> 3);
            }
        }
    }
}
