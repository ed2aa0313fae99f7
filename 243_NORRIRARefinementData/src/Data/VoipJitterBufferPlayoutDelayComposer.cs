/*
 * Derives three VoIP jitter buffer play-out delay values from each jitter buffer message. The
 * activation task offers a choice between receiving VoipJitterbuffer messages and the inherited
 * BaseComposerTask. Each message that decodes yields an average, a maximum and a minimum delay,
 * all stamped with the message time and wrapped as millisecond durations.
 */
namespace NORRIRA.Refinement.Data.Data
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Business;

    /// <summary>
    /// VoipJitterBufferPlayOutDelayComposer
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [ComposerDependency(MessageIdentity.VoipJitterbuffer)]
    public class VoipJitterBufferPlayoutDelayComposer : NORRIRA.Refinement.Shared.VoipJitterBufferPlayoutDelayComposer
    {
        /// <summary>
        /// On Activate
        /// </summary>
        /// <returns>IComposerTask</returns>
        protected override IComposerTask OnActivate()
        {
            // BaseComposerTask is passed as the last choice, so whatever the inherited task
            // receives is still handled beside the jitter buffer branch.
            return ComposerTaskBuilder.Choice(

                ComposerTaskBuilder.Receive<VoipJitterbufferMessage>(
                    msg => msg.IsMessage(MessageIdentity.VoipJitterbuffer), this.OnVoipJitterbufferMessage),

                this.BaseComposerTask);
        }

        /// <summary>
        /// On Create Default
        /// </summary>
        /// <returns>NORRIRA.Domain.Refinement.IComposer</returns>
        protected override IComposer OnCreateDefault()
        {
            return new VoipJitterBufferPlayoutDelayComposer();
        }

        /// <summary>
        /// On Voip jitter buffer message
        /// </summary>
        /// <param name="msg">Message</param>
        private void OnVoipJitterbufferMessage(VoipJitterbufferMessage msg)
        {
            // An undecodable message yields none of the three values, so for one message they are
            // either all created or all skipped.
            if (msg.TryDecodeMessage())
            {
                // The raw delay fields are taken as milliseconds as they stand, with no scaling.
                base.CreateVoipJitterBufferPlayoutDelayAverage(msg.UtcTime, new Duration(msg.AveragePlayOutDelay, Unit.Millisecond, true));
                base.CreateVoipJitterBufferPlayoutDelayMaximum(msg.UtcTime, new Duration(msg.MaxPlayOutDelay, Unit.Millisecond, true));
                base.CreateVoipJitterBufferPlayoutDelayMinimum(msg.UtcTime, new Duration(msg.MinPlayOutDelay, Unit.Millisecond, true));
            }
        }
    }
}
