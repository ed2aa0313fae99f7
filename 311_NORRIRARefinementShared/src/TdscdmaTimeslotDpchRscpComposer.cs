/*
 * Invalidates the timeslot DPCH RSCP output with an out-of-context marker whenever the device
 * disconnects. The task and the handler are virtual, so a derived composer can replace either the
 * routing or the reaction to a disconnect.
 */
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Refinement.Shared
{
    [Composer.ComposerDependency(IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    public abstract class TdscdmaTimeslotDpchRscpComposer : NORRIRA.InformationElement.TdscdmaTimeslotDpchRscpComposer
    {
        protected virtual Composer.IComposerTask BaseComposerTask => Composer.ComposerTaskBuilder.Choice(
            Composer.ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect)
        );

        protected virtual void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
