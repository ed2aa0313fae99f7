/*
 * Records the DschSf value from HiSilicon UE TDS HSDPA decoding information messages, timestamped
 * with each message's UTC time. OnActivate offers a receiver for that message next to the base
 * task, and the handler decodes, filters and calls the inherited Create.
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
    public class TdscdmaHsSubSfnComposer : global::NORRIRA.Refinement.Shared.TdscdmaHsSubSfnComposer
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
            return new TdscdmaHsSubSfnComposer();
        }

        private void OnHiSiliconUeTdsHsdpaDecodingInformation(HiSiliconUeTdsHsdpaDecodingInformation msg)
        {
            if (!msg.TryDecodeMessage())
                return;
            // Negative DschSf values are skipped, so only 0 and above become values; a failed
            // decode also yields nothing.
            if (msg.DschSf >= 0)
                Create(msg.UtcTime, msg.DschSf);
        }
    }
}
