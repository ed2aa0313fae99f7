/*
 * Derives the UE HS category from HiSilicon TD-SCDMA HS-PDSCH configuration request information.
 * OnActivate lists this message's receive branch first and the inherited base task second. The
 * handler decodes the message and checks the physical layer category. It then passes that
 * category, cast to int, to CreateIfChanged with the message time, but only when the category is
 * 28 or less.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.InformationElement;
using NORRIRA.Business;

namespace NORRIRA.Refinement.HiSilicon
{
    /// <summary>
    /// Composer class for UE HS Category for HiSilicon
    /// </summary>
    [ComposerProducerIdentity( ProducerIdentity.HiSilicon )]
    [ComposerDependency( MessageIdentity.HiSiliconInterlayerTdsHspdschConfigReqInformation )]
    public class UeHsCategoryComposer : Shared.UeHsCategoryComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
            (
                ComposerTaskBuilder.Receive<HiSiliconInterlayerTdsHspdschConfigReqInformation>( msg => msg.IsMessage( MessageIdentity.HiSiliconInterlayerTdsHspdschConfigReqInformation ), OnHiSiliconInterlayerTdsHspdschConfigReqInformation ),
                BaseComposerTask
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new UeHsCategoryComposer();
        }

        private void OnHiSiliconInterlayerTdsHspdschConfigReqInformation( HiSiliconInterlayerTdsHspdschConfigReqInformation interlayerTdsHSPDSCHConfigReqInformation )
        {
            if (interlayerTdsHSPDSCHConfigReqInformation.TryDecodeMessage())
            {
                // A category above 28 is dropped silently rather than marked out of context. For
                // example, a category of 24 is passed on, while 29 creates nothing.
                if (interlayerTdsHSPDSCHConfigReqInformation.PhysicalLayerCategory <= 28)
                {
                    // The cast happens after the range check, so the integer passed is never above
                    // 28.
                    CreateIfChanged(interlayerTdsHSPDSCHConfigReqInformation.UtcTime, (int)interlayerTdsHSPDSCHConfigReqInformation.PhysicalLayerCategory);
                }
            }
        }
    }
}
