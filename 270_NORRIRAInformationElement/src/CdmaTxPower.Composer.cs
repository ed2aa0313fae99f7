namespace NORRIRA.InformationElement
{
    #region Using directives

    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    #endregion

    /// <summary>
    ///     Composer class used for composing information elements of 
    ///     type <see cref="CdmaTxPower"/>
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.CdmaTxPower)]
    public abstract class CdmaTxPowerComposer : Composer
    {
        #region Fields

        private CdmaTxPower mLatestCdmaTxPower;

        #endregion

        #region Protected Methods

        /// <summary>
        ///     Called from inheritee to create a new duplicate value
        /// </summary>
        /// <param name="utcTime">
        ///     The time of measurement down to millisecond resolution
        /// </param>
        /// <param name="value">
        ///     The estimated cdma tx power level
        /// </param>
        protected void Create(UtcTime utcTime, short value)
        {
            LatestCdmaTxPower = new CdmaTxPower(utcTime, ProviderInstanceIdentity, value);
            Send(LatestCdmaTxPower);
        }
        /// <summary>
        ///     Method for creating out of context
        /// </summary>
        /// <param name="utcTime">
        ///     The time of measurement down to millisecond resolution
        /// </param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestCdmaTxPower != null && LatestCdmaTxPower.InContext)
            {
                LatestCdmaTxPower = new CdmaTxPower(utcTime, ProviderInstanceIdentity);

                Send(LatestCdmaTxPower);
            }
        }
        #endregion

        #region Properties
        
        /// <summary>
        ///     Handle to the latest CdmaTxPower information element value
        /// </summary>
        protected CdmaTxPower LatestCdmaTxPower
        {
            get
            {
                return mLatestCdmaTxPower;
            }
            private set
            {
                mLatestCdmaTxPower = value;
            }
        }
        #endregion
    }
}
