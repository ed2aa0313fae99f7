namespace NORRIRA.Refinement.Shared
{
    using EpsRrcStateValue = NORRIRA.Business.EpsRrcStateValue;
    using Decoder.Messages.SharedUtility;
    using IdentityRepository;
    using InformationElement;
    using NORRIRA.InformationElement;
    using Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EpsRrcState)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EpsDrxActiveRateComposer : NORRIRA.InformationElement.EpsDrxActiveRateComposer
    {
        /// <summary>
        /// Gets the <see cref="ComposerTaskBuilder"/> listen tasks for those composers
        /// who have this class as a base class.
        /// </summary>
        protected IComposerTask SharedComposerTask
        {
            get
            {
                return
                    ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), this.OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<EpsRrcState>(ie => ie.IsInformationElement(InformationElementIdentity.EpsRrcState), this.OnEpsRrcState),
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), this.OnRadioTechnology));
            }
        }

        /// <summary>
        /// Updates the current state of an EquipmentDisconnect observed by the
        /// composer.
        /// </summary>
        /// <param name="ie">An incoming EquipmentDisconnect.</param>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// Updates the current state of an EpsRrcState observed by the
        /// composer.
        /// </summary>
        /// <param name="ie">An incoming EpsRrcState.</param>
        private void OnEpsRrcState(EpsRrcState ie)
        {
            if (ie.IsNotNullAndIsValid())
            {
                if (ie.Value == EpsRrcStateValue.Connected)
                {
                    this.CanCreateInformationElement = true;
                }
                else
                {
                    this.CreateOutOfContext(ie.UtcTime);
                    this.CanCreateInformationElement = false;
                }
            }
            else
            {
                this.CreateOutOfContext(ie.UtcTime);
                this.CanCreateInformationElement = false;
            }
        }

        /// <summary>
        /// Updates the current state of an RadioTechnology observed by the
        /// composer.
        /// </summary>
        /// <param name="ie">An incoming RadioTechnology.</param>
        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            if ((!ie.InContext) || ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Lte)
            {
                this.CreateOutOfContext(ie.UtcTime);
                this.CanCreateInformationElement = false;
            }
        }
    }
}
