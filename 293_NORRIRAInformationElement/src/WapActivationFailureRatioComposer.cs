namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// Provides methods for composing WAP activation failure ratio information elements
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.WapActivationFailureRatio)]
    public abstract class WapActivationFailureRatioComposer : Composer
    {
        /// <summary>
        /// Gets the latest WAP activation failure ratio information element
        /// </summary>
        /// <value>WAP activation failure ratio information element</value>
        protected WapActivationFailureRatio LatestWapActivationFailureRatio { get; private set; }

        /// <summary>
        /// Creates a WAP activation failure ratio information element
        /// </summary>
        /// <param name="utcTime">The UTC time</param>
        /// <param name="value">The WAP activation failure ratio value</param>
        protected void Create(UtcTime utcTime, double value)
        {
            LatestWapActivationFailureRatio = new WapActivationFailureRatio(utcTime, ProviderInstanceIdentity, value);

            Send(LatestWapActivationFailureRatio);
        }

        /// <summary>
        /// Creates a out of context WAP activation failure ratio information element.
        /// Out of context is sent only once on change.
        /// </summary>
        /// <param name="utcTime">The UTC time</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestWapActivationFailureRatio != null && LatestWapActivationFailureRatio.InContext)
            {
                LatestWapActivationFailureRatio = new WapActivationFailureRatio(utcTime, ProviderInstanceIdentity);
                Send(LatestWapActivationFailureRatio);
            }
        }
    }
}
