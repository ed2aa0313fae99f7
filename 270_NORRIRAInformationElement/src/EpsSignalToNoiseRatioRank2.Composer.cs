namespace NORRIRA.InformationElement
{
    #region Using Directives

    using System.Collections.Generic;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    #endregion

    /// <summary>
    ///     Composer class used for composing information elements of 
    ///     type <see cref="EpsSignalToNoiseRatioRank2"/>
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EpsSignalToNoiseRatioRank2)]
    public abstract class EpsSignalToNoiseRatioRank2Composer : Composer
    {
        #region Fields

        private EpsSignalToNoiseRatioRank2 mLatestEpsSignalToNoiseRatioRank2CodeWordOne;

        #endregion

        #region Protected Methods

        /// <summary>
        ///     Called from inheritee to create a new duplicate value
        /// </summary>
        /// <param name="utcTime">
        ///     The time of measurement down to millisecond resolution
        /// </param>
        /// <param name="value">
        ///     The EPS SINR code word rank 2. Note that 'estimate' 
        ///     stands for the mean of the scheduled REs.
        /// </param>
        protected void Create(UtcTime utcTime, IReadOnlyList<double> value)
        {
            LatestEpsSignalToNoiseRatioRank2CodeWord0 = new EpsSignalToNoiseRatioRank2(utcTime, ProviderInstanceIdentity, value);

            Send(LatestEpsSignalToNoiseRatioRank2CodeWord0);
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
            if (LatestEpsSignalToNoiseRatioRank2CodeWord0 != null && LatestEpsSignalToNoiseRatioRank2CodeWord0.InContext)
            {
                LatestEpsSignalToNoiseRatioRank2CodeWord0 = new EpsSignalToNoiseRatioRank2(utcTime, ProviderInstanceIdentity);

                Send(LatestEpsSignalToNoiseRatioRank2CodeWord0);
            }
        }
        #endregion

        #region Properties

        /// <summary>
        ///     Handle to the latest EpsSignalToNoiseRatioRank2 information element value
        /// </summary>
        protected EpsSignalToNoiseRatioRank2 LatestEpsSignalToNoiseRatioRank2CodeWord0
        {
            get
            {
                return mLatestEpsSignalToNoiseRatioRank2CodeWordOne;
            }
            private set
            {
                mLatestEpsSignalToNoiseRatioRank2CodeWordOne = value;
            }
        }
        #endregion
    }
}
