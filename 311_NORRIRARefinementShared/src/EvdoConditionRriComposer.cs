/*
 * Reacts to radio technology and equipment disconnect elements for an EVDO condition RRI composer.
 * BaseComposerTask routes each kind to its own handler. A valid disconnect, or a valid radio
 * technology other than EVDO, calls CreateOutOfContext at the element's UtcTime. The last radio
 * technology element received stays readable to subclasses through LatestRadioTechnology.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.FormatConverter_RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.Equipment_Disconnect)]
    public abstract class EvdoConditionRriComposer : NORRIRA.InformationElement.EvdoConditionRriComposer
    {
        private RadioTechnology latestRadioTechnology;

        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                        ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                            ie => ie.IsInformationElement(InformationElementIdentity.Equipment_Disconnect),
                            OnEquipmentDisconnect),
                ComposerTaskBuilder.Receive<RadioTechnology>(
                            ie => ie.IsInformationElement(InformationElementIdentity.FormatConverter_RadioTechnology),
                            OnRadioTechnology)
                    );
            }
        }

        protected RadioTechnology LatestRadioTechnology
        {
            get { return latestRadioTechnology; }
            private set { latestRadioTechnology = value; }
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // The alias makes RadioTechnology the element type, so the EVDO constant is named
            // through its full namespace. The null and validity test runs first, so Value is never
            // read from a null element.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) &&
                ie.Value != NORRIRA.IdentityRepository.RadioTechnology.EVDO)
            {
                CreateOutOfContext(ie.UtcTime);
            }

            // Stored even when null or invalid, and only after CreateOutOfContext has run, so
            // during that call the field still holds the previous element.
            LatestRadioTechnology = ie;
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            if (ie.IsValid())
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
