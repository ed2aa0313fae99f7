/*
 * Emits rank indication values 0..4 from decoded Altair CQI part 2 messages and reports any other
 * value out of context. The receive is combined with the shared composer task rather than a base
 * task.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Decoder.Messages.Altair;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Refinement.Altair.LowLevelData
{
    /// <summary>
    /// Produces an <see cref="EpsRankIndication"/> information element having the following value(s): 0..4.
    /// </summary> 
    [ComposerProducerIdentity(ProducerIdentity.Altair)]
    [ComposerDependency(MessageIdentity.AltairCqiPart2)]
    public class EpsRankIndicationComposer : NORRIRA.Refinement.Shared.EpsRankIndicationComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<AltairCqiPart2Message>(msg => msg.IsMessage(MessageIdentity.AltairCqiPart2), OnAltairCqiPart2Message),
                this.SharedComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsRankIndicationComposer();
        }
        
        private void OnAltairCqiPart2Message(AltairCqiPart2Message msg)
        {
            // A message that fails to decode produces neither a value nor an out-of-context
            // marker.
            if (msg.TryDecodeMessage())
            {
                if (msg.RI >= 0 && msg.RI <= 4)
                {
                    // The range is checked on the raw field, so the byte cast only ever sees 0..4.
                    this.CreateIfChanged(msg.UtcTime, (byte)msg.RI);
                }
                else
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
