/*
 * Gives derived composers a base task that listens for EquipmentDisconnect elements and, for each
 * one received, calls CreateOutOfContext with that element's UTC time.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EvdoSessionTransactionIdentityComposer
        : NORRIRA.InformationElement.EvdoSessionTransactionIdentityComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                // Choice wraps a single Receive here; its filter matches the EquipmentDisconnect
                // identity declared in the class attribute.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                                                                                       OnEquipmentDisconnect)
                                                );
            }
        }

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            // The element's own timestamp is passed, not the current clock.
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
