/*
 * Builds the two streaming cutoff events, reproduction and session, stamps each with the caller's
 * time and this composer's provider instance identity, and sends it at once through the inherited
 * Send. Each create method first stores its new event in a private slot for its kind, then sends
 * that stored instance, so each slot holds the last event of its kind that was created.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Mechanism that supports the creation of streaming cut off information elements.
    /// </summary>
    [Refinement.Composer.ComposesInformationElement((IdentityRepository.InformationElementIdentity)IdentityRepository.WellKnownInformationElementIdentity.StreamingSessionCutoff)] //114752  StreamingSessionCutoff
    [Refinement.Composer.ComposesInformationElement((IdentityRepository.InformationElementIdentity)IdentityRepository.WellKnownInformationElementIdentity.StreamingReproductionCutoff)] //114751  StreamingReproductionCutoff
    public abstract class StreamingCutoffInformationComposer : Refinement.Composer.Composer
    {
        /// <summary>
        /// Null until the first reproduction cutoff is created; each later call replaces it.
        /// </summary>
        private StreamingReproductionCutoff latestStreamingReproductionCutoff ;
        /// <summary>
        /// The same rule applies to session cutoffs; the two slots are independent of each other.
        /// </summary>
        private StreamingSessionCutoff      latestStreamingSessionCutoff      ;

        /// <summary>
        /// Create an <see cref="StreamingReproductionCutoff"/>.
        /// </summary>
        protected void CreateStreamingReproductionCutoff(DataModel.UtcTime utcTime)
        {
            // Storing before sending means the slot is already updated even if Send throws.
            LatestStreamingReproductionCutoff = new StreamingReproductionCutoff(utcTime, ProviderInstanceIdentity);

            Send(LatestStreamingReproductionCutoff);
        }
        /// <summary>
        /// Create an <see cref="StreamingSessionCutoff"/>.
        /// </summary>
        protected void CreateStreamingSessionCutoff(DataModel.UtcTime utcTime)
        {
            LatestStreamingSessionCutoff = new StreamingSessionCutoff(utcTime, ProviderInstanceIdentity);

            Send(LatestStreamingSessionCutoff);
        }

        private StreamingReproductionCutoff LatestStreamingReproductionCutoff
        {
            get { return latestStreamingReproductionCutoff ; }
            set { latestStreamingReproductionCutoff = value; }
        }
        private StreamingSessionCutoff LatestStreamingSessionCutoff
        {
            get { return latestStreamingSessionCutoff ; }
            set { latestStreamingSessionCutoff = value; }
        }
    }
}
