namespace NORRIRA.InformationElement
{
    #region Using Directives
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    #endregion

    /// <summary>
    /// Composes information elements of type <see cref="EpsDrxAnrEnabled"/>.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EpsDrxAnrEnabled)]
    public abstract class EpsDrxAnrEnabledComposer : Composer
    {
        #region Fields

        private EpsDrxAnrEnabled epsDrxAnrEnabled;

        #endregion

        #region Methods

        /// <summary>
        /// Creates the instance if it has not been created or if it has different value to the last created instance.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        /// <param name="value">The value to create if it has changed.</param>
        protected void CreateIfChanged(UtcTime utcTime, bool value)
        {
            if (!InformationElement.IsNotNullAndInContext(this.LatestEpsDrxAnrEnabled) || this.LatestEpsDrxAnrEnabled.Value.CompareTo(value) != 0)
            {
                this.LatestEpsDrxAnrEnabled = new EpsDrxAnrEnabled(utcTime, this.ProviderInstanceIdentity, value);
                this.Send(this.LatestEpsDrxAnrEnabled);
            }
        }

        /// <summary>
        /// Creates an out of context information element of this type.
        /// If latest EpsDrxAnrEnabled information element is null or out of context this call has no effect.
        /// </summary>
        /// <param name="utcTime">
        /// The UTC time.
        /// </param> 
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (InformationElement.IsNotNullAndInContext(this.LatestEpsDrxAnrEnabled))
            {
                this.LatestEpsDrxAnrEnabled = new EpsDrxAnrEnabled(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEpsDrxAnrEnabled);
            }
        }


        #endregion

        #region Properties

        /// <summary>
        /// Gets the latest EpsDrxAnrEnabled information element.
        /// </summary>
        /// <value>
        /// The latest EpsDrxAnrEnabled.
        /// </value>
        protected EpsDrxAnrEnabled LatestEpsDrxAnrEnabled
        {
            get
            {
                return this.epsDrxAnrEnabled;
            }

            private set
            {
                this.epsDrxAnrEnabled = value;
            }
        }        
        #endregion
    }
}
