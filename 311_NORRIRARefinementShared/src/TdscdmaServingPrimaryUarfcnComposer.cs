/*
 * Base for TD-SCDMA serving primary UARFCN composers. SharedComposerTask chooses between
 * EquipmentDisconnect and RadioTechnology elements. Both handlers only mark the value out of
 * context: on disconnect, or when the radio technology is not a valid Tdscdma. Producing the
 * UARFCN value is left to subclasses.
 */
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    public abstract class TdscdmaServingPrimaryUarfcnComposer
        : NORRIRA.InformationElement.TdscdmaServingPrimaryUarfcnComposer
    {
        protected virtual IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), 
                        OnEquipmentDisconnect), 
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(
                        ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                        OnRadioTechnology));
            }
        }

        /// <summary>
        /// Private, so a subclass overriding SharedComposerTask cannot reuse this handler.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// A null or invalid element counts the same as a non-Tdscdma technology, and both clear
        /// the value. A valid Tdscdma element leaves it unchanged.
        /// </summary>
        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) ||
                ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Tdscdma)
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
