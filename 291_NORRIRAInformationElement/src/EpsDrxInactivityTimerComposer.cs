namespace NORRIRA.InformationElement
{
    #region Using Directives
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    #endregion

    /// <summary>
    /// Composes information elements of type <see cref="EpsDrxInactivityTimer"/>.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EpsDrxInactivityTimer)]
    public abstract class EpsDrxInactivityTimerComposer : Composer
    {
        #region Fields

        private EpsDrxInactivityTimer epsDrxInactivityTimer;

        #endregion

        #region Methods

        /// <summary>
        /// Creates an out of context information element of this type.
        /// If latest EpsDrxInactivityTimer element is null or out of context this call has no effect.
        /// </summary>
        /// <param name="utcTime">
        /// The UTC time.
        /// </param> 
        protected void CreateOutOfContext(UtcTime utcTime)
        {           
            if (this.LatestEpsDrxInactivityTimer != null && this.LatestEpsDrxInactivityTimer.InContext)
            {
                this.LatestEpsDrxInactivityTimer = new EpsDrxInactivityTimer(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEpsDrxInactivityTimer);
            }
        }

        /// <summary>
        /// Creates the instance if it has not been created or if it has different value to the last created instance.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        /// <param name="value">The value to create if it has changed.</param>
        protected void CreateIfChanged(UtcTime utcTime, int value)
        {
            if (this.LatestEpsDrxInactivityTimer == null || !this.LatestEpsDrxInactivityTimer.InContext || this.LatestEpsDrxInactivityTimer.Value.CompareTo(value) != 0)
            {
                this.Create(utcTime, value);
            }
        }        

        #endregion

        #region Properties

        /// <summary>
        /// Gets the latest EpsDrxInactivityTimer information element.
        /// </summary>
        /// <value>
        /// The latest EpsDrxInactivityTimer.
        /// </value>
        protected EpsDrxInactivityTimer LatestEpsDrxInactivityTimer
        {
            get
            {
                return this.epsDrxInactivityTimer;
            }

            private set
            {
                this.epsDrxInactivityTimer = value;
            }
        }

        #endregion

        #region Private Methods

        private void Create(UtcTime utcTime, int value)
        {
            this.LatestEpsDrxInactivityTimer = new EpsDrxInactivityTimer(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestEpsDrxInactivityTimer);
        }
        #endregion
    }
}
