namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// Provides methods for composing streaming reproduction start failure ratio information elements
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.StreamingReproductionStartFailureRatio)]
    public abstract class StreamingReproductionStartFailureRatioComposer : Composer
    {
        /// <summary>
        /// Gets the latest streaming reproduction start failure ratio information element
        /// </summary>
        /// <value>streaming reproduction start failure ratio information element</value>
        protected StreamingReproductionStartFailureRatio LatestStreamingReproductionStartFailureRatio { get; private set; }

        /// <summary>
        /// Creates a streaming reproduction start failure ratio information element
        /// </summary>
        /// <param name="utcTime">The UTC time</param>
        /// <param name="value">The streaming reproduction start failure ratio value</param>
        protected void Create(UtcTime utcTime, double value)
        {
            LatestStreamingReproductionStartFailureRatio = new StreamingReproductionStartFailureRatio(utcTime, ProviderInstanceIdentity, value);

            Send(LatestStreamingReproductionStartFailureRatio);
        }

        /// <summary>
        /// Creates a out of context streaming reproduction start failure ratio information element. Out of context
        /// is sent only once on change.
        /// </summary>
        /// <param name="utcTime">The UTC time</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestStreamingReproductionStartFailureRatio != null && LatestStreamingReproductionStartFailureRatio.InContext)
            {
                LatestStreamingReproductionStartFailureRatio = new StreamingReproductionStartFailureRatio(utcTime, ProviderInstanceIdentity);
                Send(LatestStreamingReproductionStartFailureRatio);
            }
        }
    }
}
