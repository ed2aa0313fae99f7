namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// Provides methods for composing HTTP IP service access failure ratio information elements
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.HttpIPServiceAccessFailureRatio)]
    public abstract class HttpIPServiceAccessFailureRatioComposer : Composer
    {
        /// <summary>
        /// Gets the latest HTTP IP service access failure ratio information element
        /// </summary>
        /// <value>HTTP IP service access failure ratio information element</value>
        protected HttpIPServiceAccessFailureRatio LatestHttpIPServiceAccessFailureRatio { get; private set; }

        /// <summary>
        /// Creates a HTTP IP service access failure ratio information element
        /// </summary>
        /// <param name="utcTime">The UTC time</param>
        /// <param name="value">The HTTP IP service access failure ratio value</param>
        protected void Create(UtcTime utcTime, double value)
        {
            LatestHttpIPServiceAccessFailureRatio = new HttpIPServiceAccessFailureRatio(utcTime, ProviderInstanceIdentity, value);

            Send(LatestHttpIPServiceAccessFailureRatio);
        }

        /// <summary>
        /// Creates a out of context HTTP IP service access failure ratio information element.
        /// Out of context is sent only once on change.
        /// </summary>
        /// <param name="utcTime">The UTC time</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestHttpIPServiceAccessFailureRatio != null && LatestHttpIPServiceAccessFailureRatio.InContext)
            {
                LatestHttpIPServiceAccessFailureRatio = new HttpIPServiceAccessFailureRatio(utcTime, ProviderInstanceIdentity);
                Send(LatestHttpIPServiceAccessFailureRatio);
            }
        }
    }
}
