namespace NORRIRA.InformationElement
{
    #region Using directives


    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    #endregion

    /// <summary>
    /// Provides the base of all concrete <see cref="EpsRachPreambleStep"/> composers.
    /// </summary>
    [ComposesInformationElement( InformationElementIdentity.EpsRachPreambleStep )]
    public abstract class EpsRachPreambleStepComposer : Composer
    {
        #region Construction

        /// <summary>
        /// Constructs a new instance of the <see cref="EpsRachPreambleStepComposer"/> class.
        /// </summary>
        protected EpsRachPreambleStepComposer()
        {
        }
        #endregion

        #region Methods

        #region Creates

        /// <summary>
        /// Creates a new out of context <see cref="EpsRachPreambleStep"/> object and sends
        /// it to the composite, provided that the latest one created is in context.
        /// </summary>
        /// <param name="utcTime">The Coordinated Universal Time of the information.</param>
        protected void CreateOutOfContext( UtcTime utcTime )
        {
            // A marker is sent only on the step from in context to out of context. Nothing is sent
            // before any value has been created, and repeated calls send at most one marker.
            if( ( null != LatestEpsRachPreambleStep ) && LatestEpsRachPreambleStep.InContext )
            {
                LatestEpsRachPreambleStep = new EpsRachPreambleStep( utcTime, ProviderInstanceIdentity );

                Send( LatestEpsRachPreambleStep );
            }
        }

        /// <summary>
        /// Creates a new <see cref="EpsRachPreambleStep"/> object provided
        /// that the entire new object differs with some portion from
        /// the latest one created.
        /// </summary>
        /// <param name="utcTime">The Coordinated Universal Time of the information.</param>
        /// <param name="value">The value of the EPS Rach preamble step.</param>
        protected void CreateIfChanged( UtcTime utcTime, byte value )
        {
            // This publishes on the first value, on the first value after an out-of-context
            // marker, or when the byte differs. For example, the input 3, 3, 3 sends once, and 3,
            // 5 sends twice.
            if( ( null == LatestEpsRachPreambleStep ) ||
                !LatestEpsRachPreambleStep.InContext ||
                ( LatestEpsRachPreambleStep.Value.CompareTo( value ) != 0 ) )
            {
                Create( utcTime, value );
            }
        }
        #endregion

        #region Queries

        /// <summary>
        /// Returns the latest created <see cref="EpsRachPreambleStep"/> object.
        /// </summary>
        protected EpsRachPreambleStep LatestEpsRachPreambleStep
        {
            get;
            private set;
        }
        #endregion
        #endregion

        #region Helpers

        void Create( UtcTime utcTime, byte value )
        {
            // The element is stored before sending so that the next CreateIfChanged compares
            // against this value.
            LatestEpsRachPreambleStep = new EpsRachPreambleStep( utcTime, ProviderInstanceIdentity, value );

            Send( LatestEpsRachPreambleStep );
        }
        #endregion
    }
}
