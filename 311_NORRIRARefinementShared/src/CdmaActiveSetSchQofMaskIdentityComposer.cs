namespace NORRIRA.Refinement.Shared
{
    using System.Diagnostics.CodeAnalysis;

    using NORRIRA.DataModel;
    using NORRIRA.InformationElement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// The CdmaActiveSetSchQofMaskIdentity shared composer.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EvdoRevision)]
    public abstract class CdmaActiveSetSchQofMaskIdentityComposer : global::NORRIRA.InformationElement.CdmaActiveSetSchQofMaskIdentityComposer
    {
        // **********************************************************************************
        // CONSTRUCT 
        // **********************************************************************************
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="CdmaActiveSetSchQofMaskIdentityComposer"/> class.
        /// </summary>
        protected CdmaActiveSetSchQofMaskIdentityComposer()
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets BaseComposerTask.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            // Each read builds a new choice that waits for one of the three reports. The handlers
            // are private, so derived classes see these reports only through the Latest properties
            // and the out-of-context marks.
            get
            {
                // Return a task that awaits one of the three things this composer depends on...
                return ComposerTaskBuilder.Choice(
                    // A disconnect from the equipment...
                        ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                            (ie) => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), this.OnEquipmentDisconnect),
                    
                    // or a radio technology report...
                        ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(
                            (ie) => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), this.OnRadioTechnology),
                        
                    // or an EVDO revision report.
                        ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EvdoRevision>(
                            (ie) => ie.IsInformationElement(InformationElementIdentity.EvdoRevision), this.OnEvdoRevision));
            }
        }

        /// <summary>
        /// Gets the LatestRadioTechnology.
        /// </summary>
        protected NORRIRA.InformationElement.RadioTechnology LatestRadioTechnology { get; private set; }

        /// <summary>
        /// Gets the LatestEvdoRevision.
        /// </summary>
        protected NORRIRA.InformationElement.EvdoRevision LatestEvdoRevision { get; private set; }
        #endregion

        #region Methods
        #region Handlers
        /// <summary>
        /// Is last called when the sampling sequence is stopped.
        /// </summary>
        /// <param name="ie">Disconnect informationelement.</param>
        void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // If the sampling sequence is stopped, indicate that this composer has no valid value.
            this.CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// Executed when a radio technology is received.
        /// </summary>
        /// <param name="ie"> The radio technology information element.</param>
        void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            // A null or invalid report does not mark the value out of context. Only a valid report
            // naming a technology other than CDMA or EVDO does.
            if (ie.IsNotNullAndIsValid() && ie.Value != NORRIRA.IdentityRepository.RadioTechnology.CdmaOrEvdo)
            {
                // If the radio technology is not CDMA or EVDO, indicate that this composer has no valid value.
                this.CreateOutOfContext(ie.UtcTime);
            }

            // The report is stored even when it is invalid or not CDMA/EVDO, so this holds the
            // most recent report, not the most recent usable one.
            LatestRadioTechnology = ie;
        }

        /// <summary>
        /// Executed when an EVDO revision is received.
        /// </summary>
        /// <param name="ie"> The EvdoRevision information element.</param>
        void OnEvdoRevision(NORRIRA.InformationElement.EvdoRevision ie)
        {
            // An invalid revision always marks the value out of context, unlike an invalid radio
            // technology report above.
            if (!ie.IsNotNullAndIsValid())
            {
                // If the EVDO revision is not valid, indicate that this composer has no valid value.
                this.CreateOutOfContext(ie.UtcTime);
            }

            // The report is stored whether or not it is valid.
            LatestEvdoRevision = ie;
        }
        #endregion
        #endregion
    }
}
