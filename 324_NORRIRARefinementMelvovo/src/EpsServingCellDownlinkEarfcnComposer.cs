/*
 * Reports the serving cell downlink EARFCN from Melvovo camped cell info messages. Each decoded
 * message wraps its DlEarfcn in an Earfcn and hands it to CreateIfChanged with the message time,
 * while BaseComposerTask runs beside this receiver.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Melvovo;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Melvovo
{    
    /// <summary>
    /// Melvovo source for the serving cell downlink EARFCN, taken from camped cell info messages.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.SEQ_MELVOVO)]
    [ComposerDependency(MessageIdentity.MSG_ID_LTE_RRC_NML1_CAMPED_CELL_INFO)]
    public class EpsServingCellDownlinkEarfcnComposer : NORRIRA.Refinement.Shared.EpsServingCellDownlinkEarfcnComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<MelvovoCampCellInfo>(msg => msg.IsMessage(MessageIdentity.MSG_ID_LTE_RRC_NML1_CAMPED_CELL_INFO), OnMelvovoCampCellInfoMessage),
                BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsServingCellDownlinkEarfcnComposer();
        }

        private void OnMelvovoCampCellInfoMessage(MelvovoCampCellInfo msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            // Unlike the duplex mode composer, no RAT check is made here, so any decoded camped
            // cell message yields an EARFCN. The value is cast to int for the Earfcn constructor.
            CreateIfChanged(msg.UtcTime, new Earfcn((int)msg.CampedCellInfo.DlEarfcn));
        }
    }
}
