/*
 * Computes a combined packet-issue percentage per decoded VoIP jitter buffer message and passes it
 * to the inherited Create, while the base composer's task keeps running through Choice.
 */
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Data.Data
{
    /// <summary>
    /// <para>
    /// InformationElement composer
    /// Creates InformationElement for Combined Packet Loss
    /// </para>
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [ComposerDependency(MessageIdentity.VoipJitterbuffer)]
    public class VoipFerCombinedPacketLossComposer : NORRIRA.Refinement.Shared.VoipFerCombinedPacketLossComposer
    {
        #region Activation Methods

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<VoipJitterbufferMessage>(msg => msg.IsMessage(MessageIdentity.VoipJitterbuffer), OnVoipJitterbufferMessage),
                BaseComposerTask);
        }
        #endregion
        #region Default Composer

        /// <summary>
        /// Returns a fresh composer, so a default instance starts with no state from this one.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new VoipFerCombinedPacketLossComposer();
        }
        #endregion

        private void OnVoipJitterbufferMessage(VoipJitterbufferMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                double percentage = 0;
                if (msg.PacketCount > 0)
                {
                    // Size increases, underruns, lost packets and decoding errors are simply
                    // added; for example 2+1+4+3 gives 10 issues, and in 200 packets a ratio of
                    // 0.05.
                    int numberOfIssues = msg.SizeIncreases.Count + msg.UnderRuns.Count + msg.LostPackets.Count + msg.DecodingErrors.Count;
                    // The sum is not capped, so the result passes 100 percent whenever the issues
                    // outnumber PacketCount.
                    percentage = numberOfIssues/ (double)msg.PacketCount;
                }

                // Without packets this emits 0; otherwise the ratio is scaled, so 0.05 becomes 5.
                Create(msg.UtcTime, percentage*100);
            }
        }
    }
}
