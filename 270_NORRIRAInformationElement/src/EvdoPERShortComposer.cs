namespace NORRIRA.InformationElement
{
    #region Global using directives


    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;

    #endregion

    /// <summary>
    /// Provides the base of all concrete <see cref="EvdoPERShort"/> composers.
    /// </summary>
    [ComposesInformationElement( InformationElementIdentity.EVDOPacketErrorRateShort )]
    public abstract class EvdoPERShortComposer : Composer
    {
        #region Construction

        /// <summary>
        /// Constructs a new instance of the <see cref="EvdoPERShortComposer"/> class.
        /// </summary>
        protected EvdoPERShortComposer()
        {
        }
        #endregion

        #region Methods

        /// <summary>
        /// Creates a new <see cref="EvdoPERShort"/> object and sends
        /// it to the composite.
        /// </summary>
        /// <param name="utcTime">The Coordinated Universal Time of the information.</param>
        /// <param name="value">The packet error rate values.</param>
        protected void Create( UtcTime utcTime, System.Collections.ObjectModel.ReadOnlyCollection<PercentageValue> value )
        {
            // There is no change check here, so every call publishes, even when the values equal
            // the latest ones. The element is stored before sending so that CreateOutOfContext can
            // test it afterwards.
            LatestEvdoPERShort = new EvdoPERShort( utcTime, ProviderInstanceIdentity, value );

            Send( LatestEvdoPERShort );
        }

        /// <summary>
        /// Creates a new <see cref="EvdoPERShort"/> out of context.
        /// </summary>
        /// <param name="utcTime">The Coordinated Universal Time of the information.</param>
        protected void CreateOutOfContext( UtcTime utcTime )
        {
            // A marker is sent only on the step from in context to out of context. Nothing is sent
            // before the first Create, and repeated calls after that step send nothing more until
            // Create runs again.
            if( (null != LatestEvdoPERShort) && LatestEvdoPERShort.InContext )
            {
                LatestEvdoPERShort = new EvdoPERShort( utcTime, ProviderInstanceIdentity );

                Send( LatestEvdoPERShort );
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Holds the latest <see cref="EvdoPERShort"/> composed object
        /// instance for quick access.
        /// </summary>
        protected EvdoPERShort LatestEvdoPERShort
        {
            get;
            private set;
        }
        #endregion
    }
}
