/*
 * Gives derived code-number composers SharedComposerTask, a single Receive, not wrapped in a
 * Choice, that matches only the equipment-disconnect element and calls CreateOutOfContext at that
 * element's timestamp; the one dependency attribute names that same element.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class TdscdmaPhysicalChannelCodeNumberComposer
        : NORRIRA.InformationElement.TdscdmaPhysicalChannelCodeNumberComposer
    {
        protected IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Receive<EquipmentDisconnect>((ie) => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }
    }
}
