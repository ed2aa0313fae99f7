namespace NORRIRA.InformationElement
{
    #region Using directives

    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    #endregion

    /// <summary>
    ///     Composer class used for composing information elements of 
    ///     type <see cref="DataMode"/>
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.DataModeCommon)]
    public abstract class DataModeComposer : Composer
    {
        #region Fields

        private DataMode mLatestDataMode;

        #endregion

        #region Protected Methods

        /// <summary>
        ///     Called from inheritee to create a new value. This information element is a little bit special,
        ///     it should only be created if the value has actually been changed, this method controls that.
        /// </summary>
        /// <param name="utcTime">
        ///     The time of measurement down to millisecond resolution
        /// </param>
        /// <param name="value">
        ///     The value - e.g. the mode
        /// </param>
        protected void CreateIfChanged(UtcTime utcTime, DataModeValue value)
        {
            if (LatestDataMode == null || !LatestDataMode.InContext || LatestDataMode.Value.CompareTo((DataModeValue)value) != 0)
            {
                LatestDataMode = new DataMode(utcTime, ProviderInstanceIdentity, value);
                Send(LatestDataMode);
            }
        }

        /// <summary>
        ///     Called from inheritee to create a new value. This information element is never
        ///     really created in context and should rather be overridden and not used. That's
        ///     why it's flagged 'CreateOutOfContext'
        /// </summary>
        /// <param name="utcTime">
        ///     The time of measurement down to millisecond resolution
        /// </param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Send a null message if the latest one was inside a context
            if (IsNotNullAndInContext(LatestDataMode) && LatestDataMode != null && LatestDataMode.InContext)
            {
                LatestDataMode = new DataMode(utcTime, ProviderInstanceIdentity);

                Send(LatestDataMode);
            }
        }
        #endregion

        #region Properties

        /// <summary>
        ///     Handle to the latest DataMode information element value
        /// </summary>
        protected DataMode LatestDataMode
        {
            get
            {
                return mLatestDataMode;
            }
            private set
            {
                mLatestDataMode = value;
            }
        }
        #endregion
    }
}
