/*
 * Offers derived composers a base task that waits for EquipmentDisconnect elements and, on each,
 * calls CreateOutOfContext with the disconnect's UTC time.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EvdoTxPowerPilotComposer
        : NORRIRA.InformationElement.EvdoTxPowerPilotComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                // A single Receive sits inside Choice; its filter matches the EquipmentDisconnect
                // identity named in the attribute above.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                                                                                       OnEquipmentDisconnect)
                                                );
            }
        }

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            // Takes the time from the received element rather than from the clock.
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
