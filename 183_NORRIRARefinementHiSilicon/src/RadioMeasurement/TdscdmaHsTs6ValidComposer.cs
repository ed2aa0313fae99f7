/*
 * Records bit 6 of the DSCH timeslot bitmap from HiSilicon UE TDS HSDPA decoding information
 * messages as 0 or 1, timestamped with the message's UTC time. OnActivate offers this receiver
 * alongside the inherited base task.
 */
using NORRIRA.Decoder;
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
    public class TdscdmaHsTs6ValidComposer : global::NORRIRA.Refinement.Shared.TdscdmaHsTs6ValidComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Either this receiver or the inherited BaseComposerTask can take an incoming message.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconUeTdsHsdpaDecodingInformation>(msg => msg.IsMessage(MessageIdentity.HiSiliconUeTdsHsdpaDecodingInformation), OnHiSiliconUeTdsHsdpaDecodingInformation),
                BaseComposerTask
            );
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new TdscdmaHsTs6ValidComposer();
        }

        private void OnHiSiliconUeTdsHsdpaDecodingInformation(HiSiliconUeTdsHsdpaDecodingInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Negative bitmaps are skipped. Example: 0x40 & 0x40 = 0x40, and shifting right by
                // 6 gives 1; 0x3F gives 0.
                if (msg.DschTsBitmap >= 0)
                    Create(msg.UtcTime, (msg.DschTsBitmap & 0x00000040) >> 6);
            }
        }
    }
}
