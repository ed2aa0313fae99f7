/*
 * Records bit 4 of the DSCH timeslot bitmap from HiSilicon UE TDS HSDPA decoding information
 * messages as 0 or 1, timestamped with the message's UTC time. OnActivate offers this receiver
 * alongside the inherited base task.
 */
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.HiSilicon.RadioMeasurement
{
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSiliconUeTdsHsdpaDecodingInformation)]
    public class TdscdmaHsTs4ValidComposer : global::NORRIRA.Refinement.Shared.TdscdmaHsTs4ValidComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconUeTdsHsdpaDecodingInformation>(msg => msg.IsMessage(MessageIdentity.HiSiliconUeTdsHsdpaDecodingInformation), OnHiSiliconUeTdsHsdpaDecodingInformation),
                BaseComposerTask
            );
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new TdscdmaHsTs4ValidComposer();
        }

        private void OnHiSiliconUeTdsHsdpaDecodingInformation(HiSiliconUeTdsHsdpaDecodingInformation msg)
        {
            // The && short-circuits, so the bitmap is tested only after a successful decode, and
            // negative bitmaps are skipped. Example: 0x30 & 0x10 = 0x10, and shifting right by 4
            // gives 1; 0x20 gives 0.
            if (msg.TryDecodeMessage() && msg.DschTsBitmap >= 0)
                Create(msg.UtcTime, (msg.DschTsBitmap & 0x00000010) >> 4);
        }
    }
}
