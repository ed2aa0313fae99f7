/*
 * Base for GSM scan composers: its task waits for an equipment disconnect element and answers it
 * by emitting out-of-context information elements at the disconnect's UTC time. The task property
 * is virtual, so derived composers can extend or replace it.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class GsmScannedComposer
        : NORRIRA.InformationElement.GsmScannedComposer
    {
        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect));
            }
        }

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            // Uses the disconnect's own timestamp, so the out-of-context output lines up in time
            // with the disconnect.
            this.CreateInformationElementsOutOfContext(ie.UtcTime);
        }
    }
}
