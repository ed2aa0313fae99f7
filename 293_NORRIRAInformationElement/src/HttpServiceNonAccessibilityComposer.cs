namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// Provides methods for composing HTTP service non accessibility ratio information elements
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.HttpServiceNonAccessibility)]
    public abstract class HttpServiceNonAccessibilityComposer : Composer
    {
        /// <summary>
        /// Gets the latest HTTP service non accessibility ratio information element
        /// </summary>
        /// <value>HTTP service non accessibility ratio information element</value>
        protected HttpServiceNonAccessibility LatestHttpServiceNonAccessibility { get; private set; }

        /// <summary>
        /// Creates a HTTP service non accessibility ratio information element
        /// </summary>
        /// <param name="utcTime">The UTC time</param>
        /// <param name="value">The HTTP service non accessibility ratio value</param>
        protected void Create(UtcTime utcTime, double value)
        {
            LatestHttpServiceNonAccessibility = new HttpServiceNonAccessibility(utcTime, ProviderInstanceIdentity, value);

            Send(LatestHttpServiceNonAccessibility);
        }

        /// <summary>
        /// Creates a out of context HTTP service non accessibility ratio information element.
        /// Out of context is sent only once on change.
        /// </summary>
        /// <param name="utcTime">The UTC time</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestHttpServiceNonAccessibility != null && LatestHttpServiceNonAccessibility.InContext)
            {
                LatestHttpServiceNonAccessibility = new HttpServiceNonAccessibility(utcTime, ProviderInstanceIdentity);
                Send(LatestHttpServiceNonAccessibility);
            }
        }
    }
}
