namespace NORRIRA.Refinement.Pesq
{
    using Decoder.Messages.Pesq;
    using Composer;
    using Domain.Refinement;
    using IdentityRepository;
    using Shared;

    /// <summary>
    /// Publishes frequent AQM scores. This class handles only the score message; everything else
    /// goes to SharedComposerTask.
    /// </summary>
    [ComposerDependency(MessageIdentity.FrequentAqmReady)]
    [ComposerProducerIdentity(ProducerIdentity.ProdRTDownlink)]
    [ComposerProducerIdentity(ProducerIdentity.ProdRTUplink)]
    public class FrequentAqmScoreDownlinkComposer : Shared.FrequentAqmScoreDownlinkComposer
    {
        /// <summary>
        /// Called before OnBegin. Allows you to carry out your own activity workflow
        /// implementation.
        /// </summary>
        /// <returns>
        /// An activity to be called from OnBegin.
        /// </returns>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                 ComposerTaskBuilder.Receive<FrequentAqmReady>(
                    msg => msg.IsMessage(MessageIdentity.FrequentAqmReady),
                    OnFrequentAqmReady),
                SharedComposerTask);
        }

        /// <summary>
        /// Creates a default instance of the implementing class.
        /// </summary>
        /// <returns>
        /// An instance of the extended type.
        /// </returns>
        protected override IComposer OnCreateDefault()
        {
            return new FrequentAqmScoreDownlinkComposer();
        }

        private void OnFrequentAqmReady(FrequentAqmReady msg)
        {
            if (msg.TryDecodeMessage())
            {
                // No sentinel is checked, so every decoded message produces a value. Scores arrive
                // in ten-thousandths, so 35000 becomes 3.5.
                this.Create(msg.UtcTime, msg.freqAqmScore / 10000.0);
            }
        }
    }
}
