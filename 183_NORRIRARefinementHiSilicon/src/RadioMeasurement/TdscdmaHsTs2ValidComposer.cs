/*
 * Extracts bit 2 of the DSCH timeslot bitmap in HiSilicon UE TDS HSDPA decoding information
 * messages and records it as 0 or 1 with the message's UTC time. OnActivate pairs the receiver
 * with the inherited base task.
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
    public class TdscdmaHsTs2ValidComposer : global::NORRIRA.Refinement.Shared.TdscdmaHsTs2ValidComposer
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
            return new TdscdmaHsTs2ValidComposer();
        }

        private void OnHiSiliconUeTdsHsdpaDecodingInformation(HiSiliconUeTdsHsdpaDecodingInformation msg)
        {
            if (!msg.TryDecodeMessage())
                return;
            // A negative bitmap is skipped. Example: bitmap 0x0C (binary 1100) masked with 0x04
            // gives 0x04, and shifting right by 2 gives 1; bitmap 0x08 gives 0.
            if (msg.DschTsBitmap >= 0)
                Create(msg.UtcTime, (msg.DschTsBitmap & 0x00000004) >> 2);
        }
    }
}
