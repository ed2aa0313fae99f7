namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// The base of (specialized) EVDO power ratio data pilot composers.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EvdoPowerRatioDataPilot)]
    public abstract class EvdoPowerRatioDataPilotComposer : Composer
    {
        private EvdoPowerRatioDataPilot latestEvdoPowerRatioDataPilot;

        /// <summary>
        /// Creates an in context power ratio data pilot information element and sends it to the router.
        /// </summary>
        /// <param name="utcTime">The timestamp of the generated information element.</param>
        /// <param name="value">The value of the generated information element.</param>
        protected void Create(UtcTime utcTime, short value)
        {
            this.LatestEvdoPowerRatioDataPilot = new EvdoPowerRatioDataPilot(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestEvdoPowerRatioDataPilot);
        }

        /// <summary>
        /// Creates an out of context power ratio data pilot information element, if the latest one was in context only, and sends it to the router.
        /// </summary>
        /// <param name="utcTime">The timestamp of the generated information element.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if ((this.LatestEvdoPowerRatioDataPilot != null) && this.LatestEvdoPowerRatioDataPilot.InContext)
            {
                this.LatestEvdoPowerRatioDataPilot = new EvdoPowerRatioDataPilot(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEvdoPowerRatioDataPilot);
            }
        }

        /// <summary>
        /// Gets or sets the latest power ratio data pilot information element.
        /// </summary>
        /// <value>The latest power ratio data pilot information element.</value>
        protected EvdoPowerRatioDataPilot LatestEvdoPowerRatioDataPilot
        {
            get
            {
                return this.latestEvdoPowerRatioDataPilot;
            }

            private set
            {
                this.latestEvdoPowerRatioDataPilot = value;
            }
        }
    }
}
