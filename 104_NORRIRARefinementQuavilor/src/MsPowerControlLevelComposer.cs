/*
 * Adds the Quavilor serving cell info message to the shared MS power control level composer. The
 * message's transmit power is combined with the inherited LatestFrequencyBand into a GSM TX power.
 * That power is recorded when valid and recorded as out of context otherwise, and other input goes
 * to the base task.
 */
namespace NORRIRA.Refinement.Quavilor
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Quavilor;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    
    /// <summary>
    /// Quavilor variant of the shared composer. It derives the MS power control level from the
    /// serving cell info message.
    /// </summary>
    [ComposerDependency(MessageIdentity.QuavilorEdgeServingCellInfoMessage)]
    [ComposerProducerIdentity(ProducerIdentity.QuavilorBinaryLog)]
    public class MsPowerControlLevelComposer : Refinement.Shared.MsPowerControlLevelComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QuavilorEdgeServingCellInfoMessage>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.QuavilorEdgeServingCellInfoMessage), this.OnQuavilorEdgeServingCellInfoMessage),
                this.BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new MsPowerControlLevelComposer();
        }

        private void OnQuavilorEdgeServingCellInfoMessage(QuavilorEdgeServingCellInfoMessage msg)
        {
            // Nothing is recorded when decoding fails or no valid frequency band is known yet,
            // because GsmTxPower is built from the band's value.
            if (msg.TryDecodeMessage() && InformationElement.IsNotNullAndIsValid(this.LatestFrequencyBand))
            {
                var powerlvl = new GsmTxPower(this.LatestFrequencyBand.Value, msg.TxPower);
                
                // An invalid band and power combination still produces an entry, marked out of
                // context, at the message time.
                if (powerlvl.IsValid())
                {
                    this.CreateMsPowerControlLevel(msg.UtcTime, powerlvl);
                }
                else
                {
                    this.CreateMsPowerControlLevelOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
