namespace NORRIRA.Refinement.Shared
{
    using Decoder.Messages.SharedUtility;
    using IdentityRepository;
    using InformationElement;
    using NORRIRA.InformationElement;
    using Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    public abstract class EpsENodeBAntennaCountComposer : NORRIRA.InformationElement.EpsENodeBAntennaCountComposer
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

        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            if ((!ie.InContext) || ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Lte)
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
