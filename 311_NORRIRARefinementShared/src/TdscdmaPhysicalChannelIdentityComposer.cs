/*
 * Gives derived physical-channel-identity composers a BaseComposerTask that is a Choice holding
 * one Receive, which matches only the equipment-disconnect element and routes it to a private
 * handler; the class declares a dependency on that element alone.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class TdscdmaPhysicalChannelIdentityComposer
        : NORRIRA.InformationElement.TdscdmaPhysicalChannelIdentityComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<EquipmentDisconnect>((ie) => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect));
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
        }
    }
}
