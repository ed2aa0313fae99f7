/*
 * Gives derived TdscdmaTransportChannelIdentityDownlink composers a disconnect handler.
 * BaseComposerTask offers a choice with one branch routing EquipmentDisconnect elements to
 * OnEquipmentDisconnect, which marks the value out of context at the disconnect's UTC time.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class TdscdmaTransportChannelIdentityDownlinkComposer : NORRIRA.InformationElement.TdscdmaTransportChannelIdentityDownlinkComposer
    {
        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                // Virtual, so a subclass can return its own task. Each read builds a new one.
                return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>
                    (
                        ie => { return ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect); },
                        OnEquipmentDisconnect
                    )
                );
            }
        }

        protected virtual void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
