/*
 * Exposes SharedComposerTask, a single receive rather than a choice, which listens only for
 * disconnect elements and answers each one by invalidating the timeslot ISCP output with an
 * out-of-context marker stamped with the disconnect time.
 */
using NORRIRA.InformationElement;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Refinement.Shared
{
    [Composer.ComposerDependency(IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    public abstract class TdscdmaTimeslotIscpComposer : NORRIRA.InformationElement.TdscdmaTimeslotIscpComposer
    {
        protected Composer.IComposerTask SharedComposerTask => Composer.ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect);

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
