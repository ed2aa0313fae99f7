/*
 * Marks the downlink transmit power control output out of context at the time of each disconnect
 * element. BaseComposerTask wraps this single receive in a choice, so a derived composer can add
 * it to its own tasks as one branch.
 */
using NORRIRA.InformationElement;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Refinement.Shared
{
    [Composer.ComposerDependency(IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    public abstract class TdscdmaTxPowerControlDownlinkComposer : NORRIRA.InformationElement.TdscdmaTxPowerControlDownlinkComposer
    {
        protected Composer.IComposerTask BaseComposerTask => Composer.ComposerTaskBuilder.Choice(
            Composer.ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect)
            );

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
