/*
 * Base for TD-SCDMA serving cell parameter id composers. BaseComposerTask chooses between an
 * EquipmentDisconnect element and a RadioTechnology element, and both handlers can only clear the
 * value, never create it. Subclasses can override the task and the disconnect handler.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    public abstract class TdscdmaServingCellParameterIdComposer
        : NORRIRA.InformationElement.TdscdmaServingCellParameterIdComposer
    {
        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie =>
                        ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(ie =>
                        ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology));
            }
        }

        /// <summary>
        /// Virtual, so a subclass can replace the disconnect behaviour while still using
        /// BaseComposerTask.
        /// </summary>
        protected virtual void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// A null or invalid element, or any technology other than Tdscdma, marks the value out of
        /// context. A valid Tdscdma element does nothing, so the current value survives.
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
