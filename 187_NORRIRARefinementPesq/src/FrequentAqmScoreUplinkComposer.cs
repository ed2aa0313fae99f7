using NORRIRA.Refinement.Shared;
using NORRIRA.Decoder.Messages.Pesq;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Pesq
{
    /// <summary>
    /// Provides a composer for calculating a freqAqmScore in the uplink using the AQM POLQA test PESQ data message (0x3200/0x4001).
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Phone)]
    [ComposerProducerIdentity(ProducerIdentity.Drive)]
    [ComposerDependency(MessageIdentity.FrequentAqmReadyUplink)]
    public class FrequentAqmScoreUplinkComposer : NORRIRA.Refinement.Shared.FrequentAqmScoreUplinkComposer
    {
        #region Ctor
        /// <summary>
        /// Initializes a new instance of the <see cref="FrequentAqmScoreUplinkComposer"/> class.
        /// </summary>
        public FrequentAqmScoreUplinkComposer()
        {
        }
        #endregion Ctor

        /// <summary>
        /// Only uplink frequent-score messages are handled here; every other message falls through
        /// to SharedComposerTask.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<FrequentAqmReadyUplink>(msg => msg.IsMessage(MessageIdentity.FrequentAqmReadyUplink), OnFrequentAqmReadyUplink),
                SharedComposerTask
                );
        }

        protected override IComposer OnCreateDefault()
        {
            return new FrequentAqmScoreUplinkComposer();
        }

        private void OnFrequentAqmReadyUplink(FrequentAqmReadyUplink msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The raw score is scaled by 1/10000, so a raw 42500 becomes a score of 4.25. A
                // message that fails to decode produces no record.
                Create(msg.UtcTime, msg.freqAqmScore / 10000.0);
            }
        }
    }
}
