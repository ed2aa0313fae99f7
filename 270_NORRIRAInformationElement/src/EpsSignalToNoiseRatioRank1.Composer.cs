namespace NORRIRA.InformationElement
{
    #region Using Directives

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    #endregion

    /// <summary>
    ///     Composer class used for composing information elements of 
    ///     type <see cref="EpsSignalToNoiseRatioRank1"/>
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EpsSignalToNoiseRatioRank1)]
    public abstract class EpsSignalToNoiseRatioRank1Composer : Composer
    {
        #region Fields

        private EpsSignalToNoiseRatioRank1 mLatestEpsSinrRank1;

        #endregion

        #region Protected Methods

        /// <summary>
        ///     Called from inheritee to create a new duplicate value
        /// </summary>
        /// <param name="utcTime">
        ///     The time of measurement down to millisecond resolution
        /// </param>
        /// <param name="value">
        ///     EPS SINR of user 1 and rank1
        /// </param>
        protected void Create(UtcTime utcTime, double value)
        {
            LatestEpsSinrRank1 = new EpsSignalToNoiseRatioRank1(utcTime, ProviderInstanceIdentity, value);

            Send(LatestEpsSinrRank1);
        }
        /// <summary>
        ///     Method for creating out of context
        /// </summary>
        /// <param name="utcTime">
        ///     The time of measurement down to millisecond resolution
        /// </param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Send a null message if the latest one was inside a context
            if (LatestEpsSinrRank1 != null && LatestEpsSinrRank1.InContext)
            {
                LatestEpsSinrRank1 = new EpsSignalToNoiseRatioRank1(utcTime, ProviderInstanceIdentity);

                Send(LatestEpsSinrRank1);
            }
        }
        #endregion

        #region Properties

        /// <summary>
        ///     Handle to the latest EpsSignalToNoiseRatioRank1 information element value
        /// </summary>
        protected EpsSignalToNoiseRatioRank1 LatestEpsSinrRank1
        {
            get
            {
                return mLatestEpsSinrRank1;
            }
            private set
            {
                mLatestEpsSinrRank1 = value;
            }
        }
        #endregion
    }
}
