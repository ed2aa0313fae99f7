/*
 * Calls CreateOutOfContext when an equipment disconnect arrives, or when an RRC state element is
 * invalid or reports Disconnected. SharedComposerTask exposes both receive branches as one choice.
 * Nothing in this code creates an in-context value.
 */
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.RrcState)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class WcdmaRlcAcknowledgedModeUplinkLogicalChannelIdComposer :
        NORRIRA.InformationElement.WcdmaRlcAcknowledgedModeUplinkLogicalChannelIdComposer
    {
        protected IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<RrcState>(ie => ie.IsInformationElement(InformationElementIdentity.RrcState), OnRrcState),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect)
                );
            }
        }
        void OnRrcState(RrcState ie)
        {
            // The || short-circuits, so Value is read only after IsNotNullAndIsValid succeeds. Any
            // other valid state leaves things unchanged here.
            if (false == NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) || ie.Value == NORRIRA.Business.RrcStateValue.Disconnected)
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
