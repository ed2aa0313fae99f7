/*
 * Shared base for CDMA transmit adjust composers that tracks two context inputs and ends context
 * on a disconnect or a change of radio technology. An EvdoSearcherState element, matched by the
 * IntFqRfAcess identity, and each RadioTechnology element are stored as the latest values and can
 * be read publicly. An EquipmentDisconnect makes it emit an out-of-context result at that
 * element's UTC time. A valid RadioTechnology naming something other than CdmaRfMode or Unknown
 * does the same.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using IdentityRepository = NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(IdentityRepository.InformationElementIdentity.IntFqRfAcess)]
    [ComposerDependency(IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(IdentityRepository.InformationElementIdentity.RadioTechnology)]
    public abstract class CdmaTxAdjustComposer : NORRIRA.InformationElement.CdmaTxAdjustComposer
    {
        private RadioTechnology _latestRadioTechnology;
        public RadioTechnology LatestRadioTechnology
        {
            get { return _latestRadioTechnology; } 
            private set { _latestRadioTechnology = value; } 
        }

        /// <summary>
        /// Null until the first matching element arrives.
        /// </summary>
        private EvdoSearcherState _latestEvdoSearcherState;
        public EvdoSearcherState LatestEvdoSearcherState
        {
            get { return _latestEvdoSearcherState; }
            private set { _latestEvdoSearcherState = value; }
        }

        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EvdoSearcherState>(delegate(IIdentifiable ie) { return ie.IsInformationElement(IdentityRepository.InformationElementIdentity.IntFqRfAcess); }, OnEvdoSearcherState),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(delegate(IIdentifiable ie) { return ie.IsInformationElement(IdentityRepository.InformationElementIdentity.EquipmentDisconnect); }, OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<RadioTechnology>(delegate(IIdentifiable ie) { return ie.IsInformationElement(IdentityRepository.InformationElementIdentity.RadioTechnology); }, OnRadioTechnology)
                    );
            }
        }

        private void OnEvdoSearcherState(EvdoSearcherState ie)
        {
            LatestEvdoSearcherState = ie;
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // An element that fails this check never ends context, but it is still stored below.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                if (ie.Value != IdentityRepository.RadioTechnology.CdmaRfMode && ie.Value != IdentityRepository.RadioTechnology.Unknown)
                {
                    CreateOutOfContext(ie.UtcTime);
                }
            }
            // Stored after the check whatever its validity, so LatestRadioTechnology can hold an
            // invalid element.
            LatestRadioTechnology = ie;
        }
    }
}
