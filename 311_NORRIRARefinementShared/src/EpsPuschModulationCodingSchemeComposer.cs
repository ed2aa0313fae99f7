namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;

    using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

    /// <summary>
    /// Composer that creates a valid EpsPuschModulationCodingScheme.
    /// </summary>
    [ComposerDependency(ConfigurationMessageIdentity.EquipmentDisconnect)]
    [ComposerDependency(AnalysisInformationElementIdentity.EpsRrcState)]
    [ComposerDependency(CommonInformationElementIdentity.RadioTechnology)]
    public abstract class EpsPuschModulationCodingSchemeComposer : NORRIRA.InformationElement.EpsPuschModulationCodingSchemeComposer
    {
        /// <summary>
        /// The latest RRC state.
        /// </summary>
        private EpsRrcState epsRrcState;

        /// <summary>
        /// Initializes a new instance of the <see cref="EpsPuschModulationCodingSchemeComposer"/> class.
        /// </summary>
        protected EpsPuschModulationCodingSchemeComposer()
        {
        }

        /// <summary>
        /// Gets the task which is common for all derived classes.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                // Context inputs only. The modulation coding scheme values come from receives that
                // a derived class adds to this task.
                return ComposerTaskBuilder.Choice(
                        ComposerTaskBuilder.Receive<EpsRrcState>(ie => ie.IsInformationElement(AnalysisInformationElementIdentity.EpsRrcState), this.OnEpsRrcState),
                        ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(CommonInformationElementIdentity.RadioTechnology), this.OnRadioTechnologyChange),
                        ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(ConfigurationMessageIdentity.EquipmentDisconnect), this.OnEquipmentDisconnect));
            }
        }

        /// <summary>
        /// Gets or sets the latest EpsRrcState ie.
        /// </summary>
        protected EpsRrcState LatestEpsRrcState
        {
            get
            {
                // Null before the first EpsRrcState arrives. It also holds non-Connected states,
                // since every element is stored.
                return this.epsRrcState;
            }

            private set
            {
                this.epsRrcState = value;
            }
        }

        /// <summary>
        /// Called when the radio technology changes.
        /// </summary>
        /// <param name="ie">The received RadioTechnology ie.</param>
        private void OnRadioTechnologyChange(RadioTechnology ie)
        {
            // An absent, out-of-context or non-E-UTRAN technology invalidates the scheme. Unlike
            // the error-rate composer, only this one result is affected.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) || ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Eutran)
            {
                this.CreateOutOfContext(ie.UtcTime);
                return;
            }
        }

        /// <summary>
        /// Called when a EquipmentDisconnect information element is received.
        /// </summary>
        /// <param name="ie">The information element received.</param>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // After a disconnect the scheme is marked out of context at the disconnect time.
            this.CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// Called when a EpsRrcState information element is received.
        /// </summary>
        /// <param name="ie">The received EpsRrcState ie.</param>
        private void OnEpsRrcState(EpsRrcState ie)
        {
            // Any state other than an in-context Connected one invalidates the scheme; a valid
            // idle state does so too.
            if (!ie.InContext || ie.Value != EpsRrcStateValue.Connected)
            {
                this.CreateOutOfContext(ie.UtcTime);
            }

            // Stored after the check whatever its result, so derived classes read the newest
            // state.
            this.LatestEpsRrcState = ie;
        }
    }
}
