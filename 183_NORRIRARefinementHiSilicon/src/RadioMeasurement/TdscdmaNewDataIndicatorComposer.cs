/*
 * Forwards NewDataInd from HiSilicon UE TDS HSDPA decoding information messages, cast to int, to
 * the inherited CreateIfChanged with the message's UTC time. OnActivate pairs this receiver with
 * the base task.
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
    public class TdscdmaNewDataIndicatorComposer : global::NORRIRA.Refinement.Shared.TdscdmaNewDataIndicatorComposer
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
            return new TdscdmaNewDataIndicatorComposer();
        }

        private void OnHiSiliconUeTdsHsdpaDecodingInformation(HiSiliconUeTdsHsdpaDecodingInformation msg)
        {
            // A failed decode returns before NewDataInd is read.
            if (!msg.TryDecodeMessage())
                return;
            // Unlike the bitmap handlers, this one calls CreateIfChanged rather than Create, and
            // every decoded message reaches it with no range filter.
            CreateIfChanged(msg.UtcTime, (int) msg.NewDataInd);
        }
    }
}
