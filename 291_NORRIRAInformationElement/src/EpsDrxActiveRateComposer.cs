namespace NORRIRA.InformationElement
{
    #region Using Directives

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;
    #endregion

    /// <summary>
    /// Composes information elements of type <see cref="EpsDrxActiveRate"/>.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EpsDrxActiveRate)]
    public abstract class EpsDrxActiveRateComposer : Composer
    {
        #region Fields

        private bool canCreateInformationElement;
        private EpsDrxActiveRate epsDrxActiveRate;

        #endregion

        #region Methods

        /// <summary>
        /// Creates a new information element.
        /// </summary>
        /// <param name="utcTime">
        /// The UTC time.
        /// </param>
        /// <param name="value">
        /// The value.
        /// </param>
        protected void Create(UtcTime utcTime, PercentageValue value)
        {
            if (this.CanCreateInformationElement)
            {
                this.LatestEpsDrxActiveRate = new EpsDrxActiveRate(utcTime, this.ProviderInstanceIdentity, value);

                this.Send(this.LatestEpsDrxActiveRate);
            }
        }

        /// <summary>
        /// Creates an out of context information element of this type.
        /// If latest EpsDrxActiveRate element is null or out of context this call has no effect.
        /// </summary>
        /// <param name="utcTime">
        /// The UTC time.
        /// </param> 
        protected void CreateOutOfContext(UtcTime utcTime)
        {           
            if (InformationElement.IsNotNullAndInContext(this.LatestEpsDrxActiveRate))
            {
                this.LatestEpsDrxActiveRate = new EpsDrxActiveRate(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEpsDrxActiveRate);
            }
        }

        #endregion

        #region Properties


        /// <summary>
        /// Gets or sets the latest EpsDrxActiveRate.
        /// </summary>
        protected EpsDrxActiveRate LatestEpsDrxActiveRate
        {
            get
            {
                return this.epsDrxActiveRate;
            }

            private set
            {
                this.epsDrxActiveRate = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance can create information element.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance can create information element; otherwise, <c>false</c>.
        /// </value>
        protected bool CanCreateInformationElement
        {
            get
            {
                return this.canCreateInformationElement;
            }

            set
            {
                this.canCreateInformationElement = value;
            }
        }

        #endregion
    }
}
