namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;

    /// <summary>
    /// Represents a composer that composes BitErrorRateFull.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.BitErrorRateFull)]
    public abstract class BitErrorRateFullComposer : Refinement.Composer.Composer
    {
        /// <summary>
        /// The latest BitErrorRateFull.
        /// </summary>
        private BitErrorRateFull latestBitErrorRateFull;

        /// <summary>
        /// The latest BitErrorRateFull used by this instance.
        /// </summary>
        protected BitErrorRateFull LatestBitErrorRateFull
        {
            get
            {
                return this.latestBitErrorRateFull;
            }

            private set
            {
                this.latestBitErrorRateFull = value;
            }
        }

        /// <summary>
        /// Creates the current
        /// </summary>
        /// <param name="utcTime">The time stamp of the IE.</param>
        /// <param name="value">Percentage value.</param> 
        protected void Create(UtcTime utcTime, PercentageValue value)
        {
            // The sent element is kept as the latest so that a later out-of-context call can see
            // whether an in-context value is showing.
            this.LatestBitErrorRateFull = new BitErrorRateFull(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestBitErrorRateFull);
        }

        /// <summary>
        /// Creates an BitErrorRateFull IE out of context
        /// </summary>
        /// <param name="utcTime">The time stamp of the IE.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Sends an out-of-context element only to end an in-context one. With nothing sent
            // yet, or when the last element is already out of context, nothing is sent, so
            // repeated calls do not repeat the message.
            if (this.LatestBitErrorRateFull != null && this.LatestBitErrorRateFull.InContext)
            {
                this.LatestBitErrorRateFull = new BitErrorRateFull(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestBitErrorRateFull);
            }
        }
    }
}
