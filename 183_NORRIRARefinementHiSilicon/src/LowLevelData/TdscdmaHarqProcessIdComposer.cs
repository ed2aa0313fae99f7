/*
 * Reports the HARQ process number carried in HiSilicon TD-SCDMA HSDPA decoding-information
 * messages. OnActivate listens for that message identity ahead of the inherited base task. The
 * handler casts the process number to int and passes it, with the message time, to
 * CreateIfChanged.
 */
#define TRACE
using NORRIRA.Refinement.Composer;
using NORRIRA.Decoder.Messages.HiSilicon;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.eHiSilicon_UeTds_HsdpaDecodingInformation)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    public class TdscdmaHarqProcessIdComposer : Shared.TdscdmaHarqProcessIdComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice( 
                ComposerTaskBuilder.Receive<HiSiliconUeTdsHsdpaDecodingInformation>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.eHiSilicon_UeTds_HsdpaDecodingInformation), OnHiSiliconUeTdsHsdpaDecodingInformation),
                BaseComposerTask);
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new TdscdmaHarqProcessIdComposer();
        }

        private void OnHiSiliconUeTdsHsdpaDecodingInformation(HiSiliconUeTdsHsdpaDecodingInformation msg)
        {
            // A message that fails to decode is dropped with no sample at all, not even an
            // out-of-context one.
            if (msg.TryDecodeMessage())
            {
                CreateIfChanged(msg.UtcTime, (int)msg.DschHarqProcessNum);
            }
        }
    }
}
