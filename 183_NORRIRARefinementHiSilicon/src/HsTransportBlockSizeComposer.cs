/*
 * Turns HiSilicon TD-SCDMA HSDPA decoding-information messages into transport block size samples
 * for the shared composer base class. OnActivate offers the inherited base task together with a
 * receiver for that one message identity. Each decoded message yields a one-element list or null,
 * which is passed with the message time to CreateIfChanged.
 */
#define TRACE
using System.Collections.Generic;
using NORRIRA.Refinement.Composer;
using NORRIRA.Decoder.Messages.HiSilicon;

namespace NORRIRA.Refinement.HiSilicon
{
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.eHiSilicon_UeTds_HsdpaDecodingInformation)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    public class HsTransportBlockSizeComposer : Shared.HsTransportBlockSizeComposer
    {
        protected override IComposerTask OnActivate()
        {
            // The base task is listed before the message receiver here, which is the reverse of
            // the sibling HiSilicon composers.
            return ComposerTaskBuilder.Choice( 
                BaseComposerTask,
                ComposerTaskBuilder.Receive<HiSiliconUeTdsHsdpaDecodingInformation>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.eHiSilicon_UeTds_HsdpaDecodingInformation), OnHiSiliconUeTdsHsdpaDecodingInformation));
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new HsTransportBlockSizeComposer();
        }

        private void OnHiSiliconUeTdsHsdpaDecodingInformation(HiSiliconUeTdsHsdpaDecodingInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The list stays null when the size exceeds 14043, so an oversized value is still
                // reported, as null, rather than skipped; e.g. 2000 gives [2000] and 20000 gives
                // null.
                List<int> transportBlockSizes = null;

                if (msg.DschTbsize <= 14043)
                {
                    transportBlockSizes = new List<int>();
                    transportBlockSizes.Add((int)msg.DschTbsize);
                }

                CreateIfChanged(msg.UtcTime, transportBlockSizes);
            }
        }
    }
}
