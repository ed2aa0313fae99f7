/*
 * Gives derived TD-SCDMA error PDU number composers a shared task that marks the value out of
 * context when the equipment disconnects. It does the same when the radio technology is anything
 * but an in-context TD-SCDMA value. Both handlers only emit out-of-context markers and produce no
 * values themselves.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class TdscdmaErrorPduNumberComposer : NORRIRA.InformationElement.TdscdmaErrorPduNumberComposer
    {
        protected IComposerTask SharedComposerTask
        {
            get
            {
                return
                    ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                    OnEquipmentDisconnect),
                ComposerTaskBuilder.Receive<RadioTechnology>(
                    ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                    OnRadioTechnology));
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// Only an in-context TD-SCDMA value returns early and leaves the state untouched.
        /// Out-of-context or non-TD-SCDMA elements fall through to the out-of-context marker.
        /// </summary>
        private void OnRadioTechnology(RadioTechnology ie)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) && ie.Value == NORRIRA.IdentityRepository.RadioTechnology.Tdscdma) return;
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
