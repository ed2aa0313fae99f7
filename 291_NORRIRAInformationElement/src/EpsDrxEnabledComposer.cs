namespace NORRIRA.InformationElement
{
    #region Using Directives
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    #endregion

    /// <summary>
    /// Composes information elements of type <see cref="EpsDrxEnabled"/>.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EpsDrxEnabled)]
    public abstract class EpsDrxEnabledComposer : Composer
    {
        #region Fields

        private EpsDrxEnabled epsDrxEnabled;

        #endregion

        #region Methods

        /// <summary>
        /// Creates the instance if it has not been created or if it has different value to the last created instance.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        /// <param name="value">The value to create if it has changed.</param>
        protected void CreateIfChanged(UtcTime utcTime, bool value)
        {
            if (!InformationElement.IsNotNullAndInContext(this.LatestEpsDrxEnabled) || this.LatestEpsDrxEnabled.Value.CompareTo(value) != 0)
            {
                this.LatestEpsDrxEnabled = new EpsDrxEnabled(utcTime, this.ProviderInstanceIdentity, value);
                this.Send(this.LatestEpsDrxEnabled);
            }
        }

        /// <summary>
        /// Creates an out of context information element of this type.
        /// If latest EpsDrxEnabled information element is null or out of context this call has no effect.
        /// </summary>
        /// <param name="utcTime">
        /// The UTC time.
        /// </param> 
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (InformationElement.IsNotNullAndInContext(this.LatestEpsDrxEnabled))
            {
                this.LatestEpsDrxEnabled = new EpsDrxEnabled(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEpsDrxEnabled);
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the latest EpsDrxEnabled information element.
        /// </summary>
        /// <value>
        /// The latest EpsDrxEnabled.
        /// </value>
        protected EpsDrxEnabled LatestEpsDrxEnabled
        {
            get
            {
                return this.epsDrxEnabled;
            }

            private set
            {
                this.epsDrxEnabled = value;
            }
        }        
        #endregion
    }
}
