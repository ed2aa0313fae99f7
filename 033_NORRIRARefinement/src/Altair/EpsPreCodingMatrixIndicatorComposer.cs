/*
 * Emits a precoding matrix indicator element from each decoded Altair CQI part 2 message whose PMI
 * lies in 0..15, passing the value to the base class's change-detecting create.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Decoder.Messages.Altair;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Refinement.Altair
{
    /// <summary>
    /// Produces an EpsPreCodingMatrixIndicator information element having the following value(s): 0..15.
    /// </summary> 
    [ComposerProducerIdentity(ProducerIdentity.Altair)]
    [ComposerDependency(MessageIdentity.AltairCqiPart2)]
    public class EpsPreCodingMatrixIndicatorComposer : NORRIRA.Refinement.Shared.EpsPreCodingMatrixIndicatorComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<AltairCqiPart2Message>(msg => msg.IsMessage(MessageIdentity.AltairCqiPart2), OnAltairCqiPart2Message),
                this.BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsPreCodingMatrixIndicatorComposer();
        }

        private void OnAltairCqiPart2Message(AltairCqiPart2Message msg)
        {
            // Decode failures and PMI values outside 0..15 are both dropped silently with no
            // out-of-context marker, unlike the rank indication composer that reads the same
            // message.
            if (msg.TryDecodeMessage() && msg.Pmi >= 0 && msg.Pmi <= 15)
            {
                this.CreateIfChanged(msg.UtcTime, (byte)msg.Pmi);
            }
        }
    }
}
