namespace NORRIRA.InformationElement {
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    
    /// <summary>
    /// Information element composer
    /// </summary>
    [ComposesInformationElementAttribute(NORRIRA.IdentityRepository.InformationElementIdentity.EpsMacRandomAccessCompletionTime)]
    public abstract class EpsMacRandomAccessCompletionTimeComposer : Composer {
        /// <summary>
        /// Create a new information element. Use this method if
        /// you don't need to check if the value has really changed.
        /// </summary>
        protected void Create(UtcTime utcTime, Duration value) {
            // No comparison with the latest value is made, so every call sends an element, even
            // one equal to the last.
            LatestEpsMacRandomAccessCompletionTime = new EpsMacRandomAccessCompletionTime(utcTime, this.ProviderInstanceIdentity, value);
            Send(LatestEpsMacRandomAccessCompletionTime);
        }
        
        /// <summary>
        /// Create a new out-of-context information element if the latest one is still in context.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime) {
            // Only an in-context latest element leads to a valueless element being sent. If Create
            // was never called, the latest is null and nothing is sent.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestEpsMacRandomAccessCompletionTime)) {
                this.LatestEpsMacRandomAccessCompletionTime = new EpsMacRandomAccessCompletionTime(utcTime, this.ProviderInstanceIdentity);
                Send(LatestEpsMacRandomAccessCompletionTime);
            }
        }
        
        /// <summary>
        /// Remembers the latest information element that was sent to the actual channel so that
        /// we can check if the value has changed since last time or not.
        /// </summary>
        protected EpsMacRandomAccessCompletionTime LatestEpsMacRandomAccessCompletionTime {
            // Assigned only by Create and CreateOutOfContext.
            get; private set;
        }
    }
}
