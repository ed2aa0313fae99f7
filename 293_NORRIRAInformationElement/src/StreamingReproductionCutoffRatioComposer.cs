namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// Provides methods for composing streaming reproduction cutoff ratio information elements
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.StreamingReproductionCutoffRatio)]
    public abstract class StreamingReproductionCutoffRatioComposer : Composer
    {
        /// <summary>
        /// Gets the latest streaming reproduction cutoff ratio information element
        /// </summary>
        /// <value>streaming reproduction cutoff ratio information element</value>
        protected StreamingReproductionCutoffRatio LatestStreamingReproductionCutoffRatio { get; private set; }

        /// <summary>
        /// Creates a streaming reproduction cutoff ratio information element
        /// </summary>
        /// <param name="utcTime">The UTC time</param>
        /// <param name="value">The streaming reproduction cutoff  ratio value</param>
        protected void Create(UtcTime utcTime, double value)
        {
            LatestStreamingReproductionCutoffRatio = new StreamingReproductionCutoffRatio(utcTime, ProviderInstanceIdentity, value);

            Send(LatestStreamingReproductionCutoffRatio);
        }

        /// <summary>
        /// Creates a out of context streaming reproduction cutoff ratio information element.
        /// Out of context is sent only once on change.
        /// </summary>
        /// <param name="utcTime">The UTC time</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestStreamingReproductionCutoffRatio != null && LatestStreamingReproductionCutoffRatio.InContext)
            {
                LatestStreamingReproductionCutoffRatio = new StreamingReproductionCutoffRatio(utcTime, ProviderInstanceIdentity);
                Send(LatestStreamingReproductionCutoffRatio);
            }
        }
    }
}
