namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;

    using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

    /// <summary>
    /// Composer that creates a valid EpsPreCodingMatrixIndicator.
    /// </summary>
    [ComposerDependency(CommonInformationElementIdentity.RadioTechnology)]
    [ComposerDependency(ConfigurationMessageIdentity.EquipmentDisconnect)]
    [ComposerDependency(AnalysisInformationElementIdentity.EpsRrcState)]
    public abstract class EpsPreCodingMatrixIndicatorComposer : NORRIRA.InformationElement.EpsPreCodingMatrixIndicatorComposer
    {
        /// <summary>
        /// The latest RRC state.
        /// </summary>
        private EpsRrcState epsRrcState;

        /// <summary>
        /// The latest radio technology.
        /// </summary>
        private RadioTechnology radioTechnology;

        /// <summary>
        /// Initializes a new instance of the <see cref="EpsPreCodingMatrixIndicatorComposer"/> class.
        /// </summary>
        protected EpsPreCodingMatrixIndicatorComposer()
        {
        }

        /// <summary>
        /// Gets the task which is common for all derived classes.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                // This task handles only the context inputs and creates no indicator value. A
                // derived class has to combine it with its own receives.
                return ComposerTaskBuilder.Choice(
                        ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(ConfigurationMessageIdentity.EquipmentDisconnect), this.OnEquipmentDisconnect),
                        ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(CommonInformationElementIdentity.RadioTechnology), this.OnRadioTechnology),
                        ComposerTaskBuilder.Receive<EpsRrcState>(ie => ie.IsInformationElement(AnalysisInformationElementIdentity.EpsRrcState), this.OnEpsRrcState));
            }
        }

        /// <summary>
        /// Gets or sets the latest radio technology information element.
        /// </summary>
        protected RadioTechnology LatestRadioTechnology
        {
            get
            {
                // Null until the first RadioTechnology element arrives. Every received element is
                // stored, so this may hold an invalid or non-E-UTRAN one.
                return this.radioTechnology;
            }

            private set
            {
                this.radioTechnology = value;
            }
        }

        /// <summary>
        /// Gets or sets the latest EpsRrcState ie.
        /// </summary>
        protected EpsRrcState LatestEpsRrcState
        {
            get
            {
                // Null before the first EpsRrcState arrives. It also holds states that are not in
                // service.
                return this.epsRrcState;
            }

            private set
            {
                this.epsRrcState = value;
            }
        }

        /// <summary>
        /// Called when a EquipmentDisconnect information element is received.
        /// </summary>
        /// <param name="ie">The information element received.</param>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// Called when a RadioTechnology information element is received.
        /// </summary>
        /// <param name="ie">The information element received.</param>
        private void OnRadioTechnology(RadioTechnology ie)
        {
            // Only a valid value other than E-UTRAN invalidates the indicator. A null or invalid
            // technology element leaves the current result untouched.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) && ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Eutran)
            {
                this.CreateOutOfContext(ie.UtcTime);
            }

            // Stored after the check whatever its outcome, so derived classes read the newest
            // element, not the last E-UTRAN one.
            this.LatestRadioTechnology = ie;
        }

        /// <summary>
        /// Called when a RRC state information element is received.
        /// </summary>
        /// <param name="ie">The received ie.</param>
        private void OnEpsRrcState(EpsRrcState ie)
        {
            // Any state that EpsRrcState.IsInService rejects invalidates the indicator, and the
            // state is still stored below.
            if (!EpsRrcState.IsInService(ie))
            {
                this.CreateOutOfContext(ie.UtcTime);
            }

            this.LatestEpsRrcState = ie;
        }
    }
}
