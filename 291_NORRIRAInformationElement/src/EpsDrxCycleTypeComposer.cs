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
    /// Composes information elements of type <see cref="EpsDrxCycleType"/>.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EpsDrxCycleType)]
    public abstract class EpsDrxCycleTypeComposer : Composer
    {
        #region Fields

        private EpsDrxCycleType epsDrxCycleType;

        #endregion

        #region Methods

        /// <summary>
        /// Creates the instance if it has not been created or if it has different value to the last created instance.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        /// <param name="value">The value to create if it has changed.</param>
        protected void CreateIfChanged(UtcTime utcTime, EpsDrxCycleTypeValue value)
        {
            if (!InformationElement.IsNotNullAndInContext(this.LatestEpsDrxCycleType) || this.LatestEpsDrxCycleType.Value != value)
            {
                this.LatestEpsDrxCycleType = new EpsDrxCycleType(utcTime, this.ProviderInstanceIdentity, value);
                this.Send(this.LatestEpsDrxCycleType);
            }
        }

        /// <summary>
        /// Creates an out of context information element of this type.
        /// If latest EpsDrxCycleType information element is null or out of context this call has no effect.
        /// </summary>
        /// <param name="utcTime">
        /// The UTC time.
        /// </param> 
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (InformationElement.IsNotNullAndInContext(this.LatestEpsDrxCycleType))
            {
                this.LatestEpsDrxCycleType = new EpsDrxCycleType(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEpsDrxCycleType);
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the latest EpsDrxCycleType information element.
        /// </summary>
        /// <value>
        /// The latest EpsDrxCycleType.
        /// </value>
        protected EpsDrxCycleType LatestEpsDrxCycleType
        {
            get
            {
                return this.epsDrxCycleType;
            }

            private set
            {
                this.epsDrxCycleType = value;
            }
        }

        #endregion
    }
}
