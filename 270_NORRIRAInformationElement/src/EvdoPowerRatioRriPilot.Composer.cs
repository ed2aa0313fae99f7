namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// The base of (specialized) EVDO power ratio RRI pilot composers.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EvdoPowerRatioRriPilot)]
    public abstract class EvdoPowerRatioRriPilotComposer : Composer
    {
        private EvdoPowerRatioRriPilot latestEvdoPowerRatioRriPilot;

        /// <summary>
        /// Creates an in context power ratio RRI pilot information element and sends it to the router.
        /// </summary>
        /// <param name="utcTime">The timestamp of the generated information element.</param>
        /// <param name="value">The value of the generated information element.</param>
        protected void Create(UtcTime utcTime, short value)
        {
            this.LatestEvdoPowerRatioRriPilot = new EvdoPowerRatioRriPilot(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestEvdoPowerRatioRriPilot);
        }

        /// <summary>
        /// Creates an out of context power ratio RRI pilot information element, if the latest one was in context only, and sends it to the router.
        /// </summary>
        /// <param name="utcTime">The timestamp of the generated information element.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if ((this.LatestEvdoPowerRatioRriPilot != null) && this.LatestEvdoPowerRatioRriPilot.InContext)
            {
                this.LatestEvdoPowerRatioRriPilot = new EvdoPowerRatioRriPilot(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEvdoPowerRatioRriPilot);
            }
        }

        /// <summary>
        /// Gets or sets the latest power ratio RRI pilot information element.
        /// </summary>
        /// <value>The latest power ratio RRI pilot information element.</value>
        protected EvdoPowerRatioRriPilot LatestEvdoPowerRatioRriPilot
        {
            get
            {
                return this.latestEvdoPowerRatioRriPilot;
            }

            private set
            {
                this.latestEvdoPowerRatioRriPilot = value;
            }
        }
    }
}
