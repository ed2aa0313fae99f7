/*
 * Supplies the TD-SCDMA HsPdsch timeslot count from the same HiSilicon HSDPA decoding information
 * indications and combines that path as a choice with the inherited base task. The DschTsNum of a
 * decoded indication is cast to int and handed with its message time to the inherited
 * CreateIfChanged. Indications that fail to decode are ignored.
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
    [ComposerProducerIdentity(ProducerIdentity.Hisilicon)]
    [ComposerDependency(MessageIdentity.HiSiliconUeTdsHsdpaDecodingInformationDtIndication)]
    public class TdscdmaHsPdschTimeslotCountComposer : Shared.TdscdmaHsPdschTimeslotCountComposer
    {
        protected override IComposerTask OnActivate()
        {
            // The receive task reacts only to messages whose identity matches the decoding
            // information indication.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive((IIdentifiable msg) => msg.IsMessage(MessageIdentity.HiSiliconUeTdsHsdpaDecodingInformationDtIndication),
                                             (HiSiliconUeTdsHsdpaDecodingInformation msg) => this.OnHiSiliconUeTdsHsdpaDecodingInformation(msg)),
                BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaHsPdschTimeslotCountComposer();
        }

        private void OnHiSiliconUeTdsHsdpaDecodingInformation(HiSiliconUeTdsHsdpaDecodingInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                // DschTsNum is taken directly as the timeslot count, with no range check before it
                // is passed on.
                CreateIfChanged(msg.UtcTime, (int)msg.DschTsNum);
            }
        }
    }
}
