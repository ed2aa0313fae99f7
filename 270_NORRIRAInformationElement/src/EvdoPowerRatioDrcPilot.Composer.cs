namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// The base of (specialized) EVDO power ratio DRC pilot composers.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EvdoPowerRatioDrcPilot)]
    public abstract class EvdoPowerRatioDrcPilotComposer : Composer
    {
        private EvdoPowerRatioDrcPilot latestEvdoPowerRatioDrcPilot;

        /// <summary>
        /// Creates an in context power ratio DRC pilot information element and sends it to the router.
        /// </summary>
        /// <param name="utcTime">The timestamp of the generated information element.</param>
        /// <param name="value">The value of the generated information element.</param>
        protected void Create(UtcTime utcTime, short value)
        {
            this.LatestEvdoPowerRatioDrcPilot = new EvdoPowerRatioDrcPilot(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestEvdoPowerRatioDrcPilot);
        }

        /// <summary>
        /// Creates an out of context power ratio DRC pilot information element, if the latest one was in context only, and sends it to the router.
        /// </summary>
        /// <param name="utcTime">The timestamp of the generated information element.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if ((this.LatestEvdoPowerRatioDrcPilot != null) && this.LatestEvdoPowerRatioDrcPilot.InContext)
            {
                this.LatestEvdoPowerRatioDrcPilot = new EvdoPowerRatioDrcPilot(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEvdoPowerRatioDrcPilot);
            }
        }

        /// <summary>
        /// Gets or sets the latest power ratio DRC pilot information element.
        /// </summary>
        /// <value>The latest power ratio DRC pilot information element.</value>
        protected EvdoPowerRatioDrcPilot LatestEvdoPowerRatioDrcPilot
        {
            get
            {
                return this.latestEvdoPowerRatioDrcPilot;
            }

            private set
            {
                this.latestEvdoPowerRatioDrcPilot = value;
            }
        }
    }
}
