namespace NORRIRA.Refinement.Shared
{
    using InformationElement;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using IeIdentity = IdentityRepository.InformationElementIdentity;

    /// <summary>
    /// Base class for Cdma Tx Pilot Power composers.
    /// </summary>
    [ComposerDependency(IeIdentity.RadioTechnology)]
    [ComposerDependency(IeIdentity.EquipmentDisconnect)]
    public abstract class CdmaTxPilotPowerComposer : InformationElement.CdmaTxPilotPowerComposer
    {
        /// <summary>
        /// Gets the latest radio technology ie.
        /// </summary>
        protected InformationElement.RadioTechnology LatestRadioTechnology { get; private set; }

        /// <summary>
        /// Base composer task
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<InformationElement.EquipmentDisconnect>(ie => ie.IsInformationElement(IeIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<InformationElement.RadioTechnology>(ie => ie.IsInformationElement(IeIdentity.RadioTechnology), OnRadioTechnology));
            }
        }

        /// <summary>
        /// On Equipment disconnect event handler
        /// </summary>
        /// <param name="ie"></param>
        private void OnEquipmentDisconnect(InformationElement.EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// On RadioTechnology handler
        /// </summary>
        /// <param name="ie"></param>
        private void OnRadioTechnology(InformationElement.RadioTechnology ie)
        {
            if (ie.IsNotNullAndIsValid())
            {
                if ((int)ie.Value != 1)
                {
                    if ((int)ie.Value != 256)
                    {
                        CreateOutOfContext(ie.UtcTime);
                    }
                }
            }

            LatestRadioTechnology = ie;
        }
    }
}
