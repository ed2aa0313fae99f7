/*
 * Turns decoded Qualcomm Rlp statistics into received-duplicate-byte values, and ends the current
 * context when a call goes inactive. OnActivate waits for either message type and routes each one
 * to its handler. The handler then emits through the base class's Create or CreateOutOfContext.
 */
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerDependency(MessageIdentity.QualcommCmCallEvent)]
    [ComposerDependency(MessageIdentity.Qualcomm1xEvdoRlpStatistics)]
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    public class EvdoRlpReceivedDuplicateBytesComposer : Shared.EvdoRlpReceivedDuplicateBytesComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Choice handles whichever of the two messages arrives. Each Receive filters by
            // message identity before the typed handler runs.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<Qualcomm1xEvdoRlpStatistics>(msg => msg.IsMessage(MessageIdentity.Qualcomm1xEvdoRlpStatistics),
                    this.OnQualcomm1XEvdoRlpStatistics),
                ComposerTaskBuilder.Receive<QualcommCmCallEvent>(msg => msg.IsMessage(MessageIdentity.QualcommCmCallEvent),
                    this.OnQualcommCmCallEvent));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EvdoRlpReceivedDuplicateBytesComposer();
        }

        private void OnQualcomm1XEvdoRlpStatistics(Qualcomm1xEvdoRlpStatistics msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Messages that fail to decode are dropped without output. The duplicate byte
                // count is narrowed to int before it is reported.
                this.Create(msg.UtcTime, (int)msg.RxDuplicateBytes);
            }
        }

        private void OnQualcommCmCallEvent(QualcommCmCallEvent msg)
        {
            // Only the Inactive call state closes the context. Other call events and undecodable
            // messages leave it as it is.
            if (msg.TryDecodeMessage() && msg.CallState == QualcommCallState.Inactive)
            {
                this.CreateOutOfContext(msg.UtcTime);
            }
        }
    }
}
