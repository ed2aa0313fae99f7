/*
 * Builds an out-of-context trigger for uplink WCDMA power control indication composers. A subclass
 * includes BaseComposerTask in its own task so that a disconnect, or an RRC state that is invalid
 * or not Connected, marks the output out of context.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.RrcState)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class WcdmaPowerControlIndicationUplinkComposer : NORRIRA.InformationElement.WcdmaPowerControlIndicationUplinkComposer
    {
        protected IComposerTask BaseComposerTask { get { return
            ComposerTaskBuilder.Choice(
           ComposerTaskBuilder.Receive<EquipmentDisconnect>(  ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),OnEquipmentDisconnect),
           ComposerTaskBuilder.Receive<RrcState>(  ie => ie.IsInformationElement(InformationElementIdentity.RrcState),OnRrcState)); } }

        private void OnRrcState(RrcState ie)
        {
            // A valid state equal to Connected is the only case that creates nothing.
            if (!Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) || ie.Value != Business.RrcStateValue.Connected)
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
