namespace NORRIRA.InformationElement
{
    #region Global using directives


    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    #endregion

    /// <summary>
    /// Provides the base of all concrete <see cref="EpsMmeCode"/> composers.
    /// </summary>
    [ComposesInformationElement( InformationElementIdentity.EpsMmeCode )]
    public abstract class EpsMmeCodeComposer : Composer
    {
        #region Creates
        /// <summary>
        /// Creates an out of context object only if the latest created one is in context.
        /// (The object is claimed to be out of context by default if there exists no
        /// created objects).
        /// </summary>
        /// <param name="utcTime">The information data time.</param>
        protected void CreateOutOfContext( UtcTime utcTime )
        {
            // A marker is sent only on the step from in context to out of context. Nothing is sent
            // before the first value, and repeated calls send at most one marker.
            if( null != LatestEpsMmeCode && LatestEpsMmeCode.InContext )
            {
                LatestEpsMmeCode = new EpsMmeCode( utcTime, ProviderInstanceIdentity );
                Send( LatestEpsMmeCode );
            }
        }

        /// <summary>
        /// Creates if any created object is either out of context or
        /// if the created object is in context but with a different value.
        /// (The object is claimed to be out of context by default if there exists no
        /// created objects).
        /// </summary>
        /// <param name="utcTime">The information data time.</param>
        /// <param name="value">The value of the information element.</param>
        protected void CreateIfChanged( UtcTime utcTime, byte value )
        {
            // This publishes on the first value, after an out-of-context marker, or when the code
            // changes. For example, 7, 7, 9 sends twice, and 7, out of context, 7 sends the 7
            // again.
            if( LatestEpsMmeCode == null || !LatestEpsMmeCode.InContext || LatestEpsMmeCode.Value.CompareTo( value ) != 0 )
            {
                Create( utcTime, value );
            }
        }
        #endregion

        #region Queries

        /// <summary>
        /// Gets the latest created MME code.
        /// </summary>
        protected EpsMmeCode LatestEpsMmeCode
        {
            get;
            private set;
        }
        #endregion

        #region Helpers
        /// <summary>
        /// Creates and sends a new <see cref="EpsMmeCode" />.
        /// </summary>
        /// <param name="utcTime">The information data time UTC.</param>
        /// <param name="value">The value that represents the MME code.</param>
        private void Create( UtcTime utcTime, byte value )
        {
            // The element is stored before sending so that later change checks compare against
            // this code.
            LatestEpsMmeCode = new EpsMmeCode( utcTime, ProviderInstanceIdentity, value );
            Send( LatestEpsMmeCode );
        }
        #endregion
    }
}
