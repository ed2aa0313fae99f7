/*
 * Derives the EPS DRX enabled flag from the same two HiSilicon LTE UE DRX messages used for the
 * ANR flag, reading the DrxEnabled field instead. Both receivers sit in a choice with the
 * inherited shared task, and each filters on its own message identity. Messages that fail to
 * decode are skipped, and decoded ones hand their time and flag to CreateIfChanged.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon
{
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSilicon_LteUeDrxInformation)]
    [ComposerDependency(MessageIdentity.HiSilicon_LteUeDrxInformationConfirmation)]
    public class EpsDrxEnabledComposer : NORRIRA.Refinement.Shared.EpsDrxEnabledComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(SharedComposerTask,
                  ComposerTaskBuilder.Receive<HiSiliconLteUeDrxInformation>(msg => msg.IsMessage(MessageIdentity.HiSilicon_LteUeDrxInformation), OnLteUeDrxInformation),
                  ComposerTaskBuilder.Receive<HiSiliconLteUeDrxInformationConfirmation>(
                     msg => msg.IsMessage(MessageIdentity.HiSilicon_LteUeDrxInformationConfirmation), OnHiSiliconLteUeDrxInformationConfirmation));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsDrxEnabledComposer();
        }

        private void OnLteUeDrxInformation(HiSiliconLteUeDrxInformation msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            // A DrxEnabled of 0 maps to false, and any other value, such as 1 or 255, maps to
            // true.
            CreateIfChanged(msg.UtcTime, msg.LteDrxInfo.DrxEnabled != 0);
        }

        private void OnHiSiliconLteUeDrxInformationConfirmation(HiSiliconLteUeDrxInformationConfirmation msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            // The confirmation carries an LteDrxInfo with the same field, so it is converted by
            // the same rule.
            CreateIfChanged(msg.UtcTime, msg.LteDrxInfo.DrxEnabled != 0);
        }
    }
}
