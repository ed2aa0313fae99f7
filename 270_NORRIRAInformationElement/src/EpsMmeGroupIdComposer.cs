namespace NORRIRA.InformationElement
{
    #region Global using directives

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    #endregion

    /// <summary>
    /// Provides the base of all concrete <see cref="EpsMmeGroupId"/> composers.
    /// </summary>
    [ComposesInformationElement( InformationElementIdentity.EpsMmeGroupId )]
    public abstract class EpsMmeGroupIdComposer : Composer
    {
        #region Construction

        /// <summary>
        /// Constructs a new instance of the <see cref="EpsMmeGroupIdComposer"/> class.
        /// </summary>
        protected EpsMmeGroupIdComposer()
        {
        }
        #endregion

        #region Creates
        /// <summary>
        /// Creates an out of context object only if the latest created one is in context.
        /// </summary>
        /// <param name="utcTime">The information data time.</param>
        protected void CreateOutOfContext( UtcTime utcTime )
        {
            // A marker is sent only on the step from in context to out of context. Nothing is sent
            // before the first value, and calling this again sends nothing more.
            if( null != LatestEpsMmeGroupId && LatestEpsMmeGroupId.InContext )
            {
                LatestEpsMmeGroupId = new EpsMmeGroupId( utcTime, ProviderInstanceIdentity );
                Send( LatestEpsMmeGroupId );
            }
        }

        /// <summary>
        /// Creates if any created object is either out of context or
        /// if the created object is in context but with a different value.
        /// </summary>
        /// <param name="utcTime">The information data time.</param>
        /// <param name="value">The value of the information element.</param>
        protected void CreateIfChanged( UtcTime utcTime, int value )
        {
            // This publishes on the first value, after an out-of-context marker, or when the int
            // differs. For example, 100, 100, 101 sends twice, and 100, out of context, 100 sends
            // the 100 again.
            if( LatestEpsMmeGroupId == null || !LatestEpsMmeGroupId.InContext || LatestEpsMmeGroupId.Value.CompareTo( value ) != 0 )
            {
                Create( utcTime, value );
            }
        }
        #endregion

        #region Queries

        /// <summary>
        /// Gets the latest created MME group id.
        /// </summary>
        protected EpsMmeGroupId LatestEpsMmeGroupId
        {
            get;
            private set;
        }
        #endregion

        #region Helpers
        /// <summary>
        /// Creates and sends a new <see cref="EpsMmeGroupId" />.
        /// </summary>
        /// <param name="utcTime">The information data time UTC.</param>
        /// <param name="value">The value that represents the MME group id.</param>
        private void Create( UtcTime utcTime, int value )
        {
            // The element is stored before sending so that the next CreateIfChanged compares
            // against this group id.
            LatestEpsMmeGroupId = new EpsMmeGroupId( utcTime, ProviderInstanceIdentity, value );
            Send( LatestEpsMmeGroupId );
        }
        #endregion
    }
}
