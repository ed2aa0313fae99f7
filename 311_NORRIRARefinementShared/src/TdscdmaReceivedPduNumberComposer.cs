/*
 * Gives derived TD-SCDMA received PDU number composers a shared task that marks the value out of
 * context on equipment disconnect. It does the same on any radio technology element other than an
 * in-context TD-SCDMA one. Neither handler creates a value; both only emit out-of-context markers
 * stamped with the element's UTC time.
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
    public abstract class TdscdmaReceivedPduNumberComposer : NORRIRA.InformationElement.TdscdmaReceivedPduNumberComposer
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
        /// The early return is the only path that skips the marker. Out-of-context and non-TD-SCDMA
        /// elements both reach CreateOutOfContext.
        /// </summary>
        private void OnRadioTechnology(RadioTechnology ie)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) && ie.Value == NORRIRA.IdentityRepository.RadioTechnology.Tdscdma)
            {
                return;
            }
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
