/*
 * Adds a TM500 path for the SRS transmit power alongside the inherited SharedComposerTask. Decoded
 * Altair UE TX power reports for the SRS channel are passed with their UTC time and dBm value to
 * CreateIfChanged.
 */
using ProducerIdentity = NORRIRA.IdentityRepository.ProducerIdentity;
using MessageIdentity = NORRIRA.IdentityRepository.MessageIdentity;
using MessageIdentification = NORRIRA.Decoder.Framework.MessageIdentification;
using Model = NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Altair;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.Decoder.Messages.Altair.Enums;

namespace NORRIRA.Refinement.Altair
{
    [ComposerProducerIdentity(ProducerIdentity.TM500)]
    [ComposerDependency(MessageIdentity.UeTxPower)]
    public class EpsSrsTxPowerComposer : Shared.EpsSrsTxPowerComposer
    {
        public EpsSrsTxPowerComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            // The Altair receiver is listed before SharedComposerTask in the Choice. Its filter
            // accepts only UeTxPower messages, which matches the class dependency.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<AltairUeTxPowerMessage>(
                    msg => msg.IsMessage(MessageIdentity.UeTxPower),
                    (AltairUeTxPowerMessage msg) => OnAltairUeTxPowerMessage(msg)),
                SharedComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsSrsTxPowerComposer();
        }

        private void OnAltairUeTxPowerMessage(AltairUeTxPowerMessage msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // Only reports for the SRS channel are used. Reports for other channels are
            // ignored.
            if (msg.PhyChannel != PhysicalChannel.Srs)
            {
                return;
            }

            // Passes the report's own UTC time and dBm power to CreateIfChanged; an undecodable
            // report or a non-SRS report never reaches this line.
            CreateIfChanged(msg.UtcTime, msg.DbmPower);
        }
    }
}
