namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// Provides methods for composing HTTP data transfer cutoff ratio information elements
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.HttpDataTransferCutoffRatio)]
    public abstract class HttpDataTransferCutoffRatioComposer : Composer
    {
        /// <summary>
        /// Gets the latest HTTP data transfer cutoff ratio information element
        /// </summary>
        /// <value>HTTP data transfer cutoff ratio information element</value>
        protected HttpDataTransferCutoffRatio LatestHttpDataTransferCutoffRatio { get; private set; }

        /// <summary>
        /// Creates a HTTP data transfer cutoff ratio information element
        /// </summary>
        /// <param name="utcTime">The UTC time</param>
        /// <param name="value">The HTTP data transfer cutoff ratio value</param>
        protected void Create(UtcTime utcTime, double value)
        {
            LatestHttpDataTransferCutoffRatio = new HttpDataTransferCutoffRatio(utcTime, ProviderInstanceIdentity, value);

            Send(LatestHttpDataTransferCutoffRatio);
        }

        /// <summary>
        /// Creates a out of context HTTP data transfer cutoff ratio information element.
        /// Out of context is sent only once on change.
        /// </summary>
        /// <param name="utcTime">The UTC time</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestHttpDataTransferCutoffRatio != null && LatestHttpDataTransferCutoffRatio.InContext)
            {
                LatestHttpDataTransferCutoffRatio = new HttpDataTransferCutoffRatio(utcTime, ProviderInstanceIdentity);
                Send(LatestHttpDataTransferCutoffRatio);
            }
        }
    }
}
