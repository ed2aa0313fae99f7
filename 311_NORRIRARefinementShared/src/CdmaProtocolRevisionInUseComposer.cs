/*
 * Tracks the CDMA phone state and radio technology reported for a device, and signals when the
 * protocol revision in use falls out of context. BaseComposerTask routes each incoming element by
 * its identity to one of three handlers. The handlers keep the newest phone state and radio
 * technology in protected properties that derived composers can read. They call CreateOutOfContext
 * when the technology leaves the two accepted values or the equipment disconnects.
 */
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;
using RadioTechnologyValue = NORRIRA.IdentityRepository.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// The three dependency attributes name the same element identities that BaseComposerTask
    /// receives.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.CdmaPhoneState)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class CdmaProtocolRevisionInUseComposer : NORRIRA.InformationElement.CdmaProtocolRevisionInUseComposer
    {
        protected CdmaProtocolRevisionInUseComposer()
            : base()
        {
        }

        private void OnCdmaPhoneState(CdmaPhoneState ie)
        {
            // Stored without a validity check, so a null or invalid element replaces the previous
            // state.
            LatestCdmaPhoneState = ie;
        }

        protected CdmaPhoneState LatestCdmaPhoneState { get; private set; }
        protected RadioTechnology LatestRadioTechnology { get; private set; }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // Null or invalid elements skip the switch and so never trigger CreateOutOfContext,
            // but they are still stored below.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                switch (ie.Value)
                {
                    case RadioTechnologyValue.Cdma2000SingleCarrierAndEvDo:
                    case RadioTechnologyValue.Cdma2000SingleCarrierAndSrSSwLb:
                        break;

                    // Any other valid technology, for example plain Cdma2000SingleCarrier, ends
                    // the context at the element's own time.
                    default:
                        CreateOutOfContext(ie.UtcTime);
                        break;
                }
            }

            LatestRadioTechnology = ie;
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // A disconnect ends the context regardless of what phone state or technology is
            // stored.
            CreateOutOfContext(ie.UtcTime);
        }

        protected IComposerTask BaseComposerTask
        {
            get
            {
                // Each Receive pairs an element type with an identity predicate and the handler
                // that runs when the predicate matches.
                return ComposerTaskBuilder.Choice(
                    // Conditions
                    ComposerTaskBuilder.Receive<CdmaPhoneState>(
                        ie => ie.IsInformationElement(InformationElementIdentity.CdmaPhoneState),
                        OnCdmaPhoneState),

                    ComposerTaskBuilder.Receive<RadioTechnology>(
                        ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                        OnRadioTechnology),

                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect));
            }
        }
    }
}
