/*
 * Shared base for CDMA transmit power composers that keeps the latest RadioTechnology element for
 * derived composers and ends context when it no longer applies. An EquipmentDisconnect makes it
 * emit an out-of-context result at the element's UTC time. A valid RadioTechnology whose value is
 * neither CdmaRfMode nor Unknown does the same.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using IdentityRepository = NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(IdentityRepository.InformationElementIdentity.RadioTechnology)]
    public abstract class CdmaTxPowerComposer : NORRIRA.InformationElement.CdmaTxPowerComposer
    {
        /// <summary>
        /// Null until the first RadioTechnology arrives.
        /// </summary>
        private RadioTechnology _latestRadioTechnology;
        protected RadioTechnology LatestRadioTechnology
        {
            get { return _latestRadioTechnology; }
            private set { _latestRadioTechnology = value; }
        }

        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(delegate(IIdentifiable ie) { return ie.IsInformationElement(IdentityRepository.InformationElementIdentity.EquipmentDisconnect); }, OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<RadioTechnology>(delegate(IIdentifiable ie) { return ie.IsInformationElement(IdentityRepository.InformationElementIdentity.RadioTechnology); }, OnRadioTechnology)
                    );
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // Example: a valid element with value CdmaRfMode or Unknown only updates the stored
            // value, and an invalid element never ends context.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                if (ie.Value != IdentityRepository.RadioTechnology.CdmaRfMode && ie.Value != IdentityRepository.RadioTechnology.Unknown) 
                {
                    CreateOutOfContext(ie.UtcTime); 
                }
            }
            // Assigned on every element, valid or not, after any out-of-context result has been
            // created.
            LatestRadioTechnology = ie;
        }
    }
}
