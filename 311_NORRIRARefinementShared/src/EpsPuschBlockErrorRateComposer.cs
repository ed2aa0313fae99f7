namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;

    using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

    /// <summary>
    /// Composer that creates a valid EpsPuschBlockErrorRate.
    /// </summary>
    [ComposerDependency(CommonInformationElementIdentity.RadioTechnology)]
    [ComposerDependency(AnalysisInformationElementIdentity.EpsRrcState)]
    [ComposerDependency(ConfigurationMessageIdentity.EquipmentDisconnect)]
    public abstract class EpsPuschBlockErrorRateComposer : NORRIRA.InformationElement.EpsPuschBlockErrorRateComposer
    {
        /// <summary>
        /// The latest RRC state.
        /// </summary>
        private EpsRrcState epsRrcState;

        /// <summary>
        /// Gets the shared composer task common for all derived classes.
        /// </summary>
        protected IComposerTask SharedComposerTask
        {
            get
            {
                // Context inputs only. The error rate and its ack and nack counts come from
                // receives that a derived class adds.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(CommonInformationElementIdentity.RadioTechnology), this.OnRadioTechnologyChange),
                    ComposerTaskBuilder.Receive<EpsRrcState>(ie => ie.IsInformationElement(AnalysisInformationElementIdentity.EpsRrcState), this.OnEpsRrcState),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(ConfigurationMessageIdentity.EquipmentDisconnect), this.OnEquipmentDisconnect));
            }
        }

        /// <summary>
        /// Gets or sets the latest EpsRrcState information element.
        /// </summary>
        protected EpsRrcState LatestEpsRrcState
        {
            get
            {
                // Null until the first EpsRrcState arrives. It also holds states that are not
                // Connected, since every element is stored.
                return this.epsRrcState;
            }

            private set
            {
                this.epsRrcState = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EpsPuschBlockErrorRateComposer"/> class.
        /// </summary>
        protected EpsPuschBlockErrorRateComposer()
        {
        }

        /// <summary>
        /// Creates EpsPuschBlockErrorRate, ack and nack out of context.
        /// </summary>
        /// <param name="time">The message time.</param>
        protected void CreateAllOutOfContext(UtcTime time)
        {
            // The rate and both counts are invalidated together, so none of the three stays valid
            // while the others are out of context.
            this.CreateEpsPuschBlockErrorRateOutOfContext(time);
            this.CreateAckCountOutOfContext(time);
            this.CreateNackCountOutOfContext(time);
        }

        /// <summary>
        /// Called when the radio technology changes.
        /// </summary>
        /// <param name="ie">The received RadioTechnology ie.</param>
        private void OnRadioTechnologyChange(RadioTechnology ie)
        {
            // A null, out-of-context or non-E-UTRAN technology invalidates all three results. This
            // test checks context, whereas the RRC check below checks validity.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) || ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Eutran)
            {
                this.CreateAllOutOfContext(ie.UtcTime);
                return;
            }
        }

        /// <summary>
        /// Called when a EquipmentDisconnect information element is received.
        /// </summary>
        /// <param name="ie">The information element received.</param>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // On disconnect all three results go out of context at the disconnect time.
            this.CreateAllOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// Called when a EpsRrcState information element is received.
        /// </summary>
        /// <param name="ie">The received EpsRrcState ie.</param>
        private void OnEpsRrcState(EpsRrcState ie)
        {
            // Stricter than an in-service check: only a valid Connected state keeps the results,
            // while an idle or invalid state clears all three.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) || ie.Value != EpsRrcStateValue.Connected)
            {
                this.CreateAllOutOfContext(ie.UtcTime);
            }

            // Stored regardless of the outcome, so a derived class sees the newest state even when
            // it is not Connected.
            this.LatestEpsRrcState = ie;
        }
    }
}
