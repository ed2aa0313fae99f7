namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// Provides methods for composing WAP page request failure ratio information elements
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.WapPageRequestFailureRatio)]
    public abstract class WapPageRequestFailureRatioComposer : Composer
    {
        /// <summary>
        /// Gets the latest WAP page request failure ratio information element
        /// </summary>
        /// <value>WAP page request failure ratio information element</value>
        protected WapPageRequestFailureRatio LatestWapPageRequestFailureRatio { get; private set; }

        /// <summary>
        /// Creates a WAP page request failure ratio information element
        /// </summary>
        /// <param name="utcTime">The UTC time</param>
        /// <param name="value">The WAP page request failure ratio value</param>
        protected void Create(UtcTime utcTime, double value)
        {
            LatestWapPageRequestFailureRatio = new WapPageRequestFailureRatio(utcTime, ProviderInstanceIdentity, value);

            Send(LatestWapPageRequestFailureRatio);
        }

        /// <summary>
        /// Creates a out of context WAP page request failure ratio information element.
        /// Out of context is sent only once on change.
        /// </summary>
        /// <param name="utcTime">The UTC time</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestWapPageRequestFailureRatio != null && LatestWapPageRequestFailureRatio.InContext)
            {
                LatestWapPageRequestFailureRatio = new WapPageRequestFailureRatio(utcTime, ProviderInstanceIdentity);
                Send(LatestWapPageRequestFailureRatio);
            }
        }
    }
}
