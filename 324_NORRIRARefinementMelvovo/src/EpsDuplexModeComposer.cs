/*
 * Derives the EPS duplex mode from Melvovo camped cell info messages. Each decoded message either
 * marks the value out of context, when the camped RAT is not E-UTRAN, or offers FDD or TDD to
 * CreateIfChanged at the message time. BaseComposerTask runs beside the receiver.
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
    /// Melvovo source for the EPS duplex mode, taken from camped cell info messages.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.SEQ_MELVOVO)]
    [ComposerDependency(MessageIdentity.MSG_ID_LTE_RRC_NML1_CAMPED_CELL_INFO)]
    public class EpsDuplexModeComposer : NORRIRA.Refinement.Shared.EpsDuplexModeComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<MelvovoCampCellInfo>(msg => msg.IsMessage(MessageIdentity.MSG_ID_LTE_RRC_NML1_CAMPED_CELL_INFO), OnMelvovoCampCellInfoMessage),
                BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsDuplexModeComposer();
        }

        private void OnMelvovoCampCellInfoMessage(MelvovoCampCellInfo msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            // The RAT check comes first, so WorkModeTdd is only read for E-UTRAN cells. On any
            // other RAT the mode is reported out of context instead.
            if (msg.CampedCellInfo.Rat != NORRIRA.Equipment.Frames.Melvovo.Enums.EpsRat.EmmRatEutran)
                CreateOutOfContext(msg.UtcTime);
            else if (!msg.CampedCellInfo.WorkModeTdd)
                CreateIfChanged(msg.UtcTime, EpsDuplexMode.Fdd);
            else
                CreateIfChanged(msg.UtcTime, EpsDuplexMode.Tdd);
        }
    }
}
