/*
 * Turns each decoded VoIP jitter buffer message into a decoding-error percentage and passes it,
 * stamped with the message time, to the inherited Create; OnActivate listens for jitter buffer
 * messages alongside the base composer's own task.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Data.Data
{
    /// <summary>
    /// <para>
    /// InformationElement composer
    /// Creates InformationElement for VoIP Decoding Errors
    /// </para>
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [ComposerDependency(MessageIdentity.VoipJitterbuffer)]
    public class VoipDecodingErrorsComposer : NORRIRA.Refinement.Shared.VoipDecodingErrorsComposer
    {
        #region Activation Methods

        protected override IComposerTask OnActivate()
        {
            // Choice lets whichever branch matches an incoming item handle it, so the base task
            // keeps working next to the jitter buffer handler.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<VoipJitterbufferMessage>(msg => msg.IsMessage(MessageIdentity.VoipJitterbuffer), OnVoipJitterbufferMessage),
                BaseComposerTask);
        }
        #endregion
        #region Default Composer

        protected override IComposer OnCreateDefault()
        {
            return new VoipDecodingErrorsComposer();
        }
        #endregion

        private void OnVoipJitterbufferMessage(VoipJitterbufferMessage msg)
        {
            // A message that fails to decode produces no value at all.
            if (msg.TryDecodeMessage())
            {
                double percentage = 0;
                // A PacketCount of zero or less leaves the percentage at 0 rather than dividing by
                // zero; for example 3 decoding errors in 150 packets give 0.02.
                if (msg.PacketCount > 0)
                    percentage = msg.DecodingErrors.Count / (double)msg.PacketCount;

                // The ratio is scaled to percent here, so 0.02 becomes 2.
                Create(msg.UtcTime, percentage * 100);
            }
        }
    }
}
