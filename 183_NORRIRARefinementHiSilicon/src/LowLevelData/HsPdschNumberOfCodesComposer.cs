/*
 * Feeds the HsPdsch number-of-codes composer from HiSilicon TD-SCDMA HSDPA decoding information
 * indications and keeps the inherited base task beside it. The handler decodes each indication. It
 * then passes the DschModulation field, cast to int, with the message time to the inherited
 * CreateIfChanged.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.LowLevelData;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    [ComposerDependency(MessageIdentity.HiSiliconUeTdsHsdpaDecodingInformationDtIndication)]
    [ComposerProducerIdentity(ProducerIdentity.Hisilicon)]
    public class HsPdschNumberOfCodesComposer : Shared.HsPdschNumberOfCodesComposer
    {
        protected override IComposerTask OnActivate()
        {
            // The HiSilicon receive task is listed before BaseComposerTask in the choice.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive((IIdentifiable msg) => msg.IsMessage(MessageIdentity.HiSiliconUeTdsHsdpaDecodingInformationDtIndication),
                                             (HiSiliconUeTdsHsdpaDecodingInformation msg) => OnHiSiliconUeTdsHsdpaDecodingInformation(msg)),
                BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new HsPdschNumberOfCodesComposer();
        }

        private void OnHiSiliconUeTdsHsdpaDecodingInformation(HiSiliconUeTdsHsdpaDecodingInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Nothing is emitted when decoding fails; otherwise the DschModulation value is
                // cast to int before it is passed on.
                base.CreateIfChanged(msg.UtcTime, (int)msg.DschModulation);
            }
        }
    }
}
