namespace NORRIRA.InformationElement
{
    #region global using directives


    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    #endregion

    /// <summary>
    /// Provides the base of all concrete <see cref="EpsRachPreambleResponsesWithPuschResource"/> composers.
    /// </summary>
    [ComposesInformationElement( InformationElementIdentity.EpsRachPreambleResponsesWithPuschResource )]
    public abstract class EpsRachPreambleResponsesWithPuschResourceComposer : Composer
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
            if( LatestEpsRachPreambleResponsesWithPuschResource != null && LatestEpsRachPreambleResponsesWithPuschResource.InContext )
            {
                LatestEpsRachPreambleResponsesWithPuschResource = new EpsRachPreambleResponsesWithPuschResource( utcTime, ProviderInstanceIdentity );
                Send( LatestEpsRachPreambleResponsesWithPuschResource );
            }
        }

        /// <summary>
        /// Creates only if the last created one is either null,
        /// out of context or has a different value.
        /// </summary>
        /// <param name="utcTime">The information data time.</param>
        /// <param name="value">The value of the information element.</param>
        protected void CreateIfChanged( UtcTime utcTime, byte value )
        {
            // This publishes on the first value, after an out-of-context marker, or when the byte
            // differs. For example, 2, 2, 4 sends twice, and equal repeats are dropped while the
            // element stays in context.
            if( LatestEpsRachPreambleResponsesWithPuschResource == null || !LatestEpsRachPreambleResponsesWithPuschResource.InContext
                || LatestEpsRachPreambleResponsesWithPuschResource.Value.CompareTo( value ) != 0 )
            {
                Create( utcTime, value );
            }
        }
        #endregion

        #region Queries
        /// <summary>
        /// Gets the last created RACH preamble responses with PUSCH resource.
        /// </summary>
        protected EpsRachPreambleResponsesWithPuschResource LatestEpsRachPreambleResponsesWithPuschResource
        {
            get;
            private set;
        }
        #endregion

        #region Helpers
        private void Create( UtcTime utcTime, byte value )
        {
            // The element is stored before sending so that later change checks compare against
            // this value.
            LatestEpsRachPreambleResponsesWithPuschResource = new EpsRachPreambleResponsesWithPuschResource( utcTime, ProviderInstanceIdentity, value );
            Send( LatestEpsRachPreambleResponsesWithPuschResource );
        }
        #endregion
    }
}
