namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// The base of (specialized) EVDO power ratio aux pilot composers.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EvdoPowerRatioAuxPilot)]
    public abstract class EvdoPowerRatioAuxPilotComposer : Composer
    {
        private EvdoPowerRatioAuxPilot latestEvdoPowerRatioAuxPilot;

        /// <summary>
        /// Creates an in context power ratio aux pilot information element and sends it to the router.
        /// </summary>
        /// <param name="utcTime">The timestamp of the generated information element.</param>
        /// <param name="value">The value of the generated information element.</param>
        protected void Create(UtcTime utcTime, short value)
        {
            this.LatestEvdoPowerRatioAuxPilot = new EvdoPowerRatioAuxPilot(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestEvdoPowerRatioAuxPilot);
        }

        /// <summary>
        /// Creates an out of context power ratio aux pilot information element, if the latest one was in context only, and sends it to the router.
        /// </summary>
        /// <param name="utcTime">The timestamp of the generated information element.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if ((this.LatestEvdoPowerRatioAuxPilot != null) && this.LatestEvdoPowerRatioAuxPilot.InContext)
            {
                this.LatestEvdoPowerRatioAuxPilot = new EvdoPowerRatioAuxPilot(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEvdoPowerRatioAuxPilot);
            }
        }

        /// <summary>
        /// Gets or sets the latest power ratio aux pilot information element.
        /// </summary>
        /// <value>The latest power ratio aux pilot information element.</value>
        protected EvdoPowerRatioAuxPilot LatestEvdoPowerRatioAuxPilot
        {
            get
            {
                return this.latestEvdoPowerRatioAuxPilot;
            }

            private set
            {
                this.latestEvdoPowerRatioAuxPilot = value;
            }
        }
    }
}
