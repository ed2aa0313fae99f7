/*
 * Closes the inherited EV-DO receive power value on any equipment disconnect, and on a valid radio
 * technology element that is not EV-DO, using the element's UTC time. Every radio technology
 * element received, valid or not, is also kept in LatestRadioTechnology for readers of this
 * composer.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EvdoRxPowerComposer : NORRIRA.InformationElement.EvdoRxPowerComposer
    {
        /// <summary>
        /// Null until the first radio technology element arrives; set only in OnRadioTechnology.
        /// </summary>
        private RadioTechnology m_LatestRadioTechnology = null;
        public RadioTechnology LatestRadioTechnology
        {
            get { return m_LatestRadioTechnology; }
            private set { m_LatestRadioTechnology = value; }
        }

        #region IComposer Members

        /// <summary>
        /// Builds a new two-branch choice on each get; not virtual, so a derived class must use it
        /// explicitly.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get 
            { 
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology)
                );
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // An element that is null or fails IsValid closes nothing, unlike the EPS composer,
            // which closes on a failed check.
            if (ie.IsNotNullAndIsValid())
            {
                // A valid EV-DO element keeps the value in context; e.g. a valid LTE element
                // closes it at that element's time.
                if (ie.Value != NORRIRA.IdentityRepository.RadioTechnology.EvDo)
                    CreateOutOfContext(ie.UtcTime);
            }

            // Stored after the check whatever its outcome, so it can hold an invalid element.
            LatestRadioTechnology = ie;
        }

        #endregion
    }
}
