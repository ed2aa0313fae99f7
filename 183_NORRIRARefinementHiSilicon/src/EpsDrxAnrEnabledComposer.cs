/*
 * Derives the EPS DRX-at-ANR enabled flag from two HiSilicon LTE UE DRX messages, alongside
 * whatever the inherited shared task handles. OnActivate offers a choice between that shared task
 * and one receiver per message type, each filtered by its message identity. Both handlers decode
 * the message and drop it if decoding fails, then pass its time and flag to CreateIfChanged.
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
    public class EpsDrxAnrEnabledComposer : NORRIRA.Refinement.Shared.EpsDrxAnrEnabledComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(SharedComposerTask,
                ComposerTaskBuilder.Receive<HiSiliconLteUeDrxInformation>(msg => msg.IsMessage(MessageIdentity.HiSilicon_LteUeDrxInformation), OnHiSiliconLteUeDrxInformation),
                ComposerTaskBuilder.Receive<HiSiliconLteUeDrxInformationConfirmation>(msg => msg.IsMessage(MessageIdentity.HiSilicon_LteUeDrxInformationConfirmation), OnHiSiliconLteUeDrxInformationConfirmation));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsDrxAnrEnabledComposer();
        }

        private void OnHiSiliconLteUeDrxInformation(HiSiliconLteUeDrxInformation msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            // Any nonzero DrxEnabledAtAnr counts as enabled, so 0 gives false while 1 or 2 both
            // give true.
            CreateIfChanged(msg.UtcTime,msg.LteDrxInfo.DrxEnabledAtAnr != 0);
        }

        private void OnHiSiliconLteUeDrxInformationConfirmation(HiSiliconLteUeDrxInformationConfirmation msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Applies the same rule as the information handler, with the decode check written
                // the other way round.
                CreateIfChanged(msg.UtcTime,msg.LteDrxInfo.DrxEnabledAtAnr!=0);
            }
        }
    }
}
