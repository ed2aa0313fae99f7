/*
 * Ends the WCDMA uplink transport channel identity context when the connection leaves a state
 * where it applies. BaseComposerTask calls CreateOutOfContext in three cases: on an equipment
 * disconnect, on an in-context RRC state of CellFach, and on an RRC state element that is present
 * but out of context.
 */
using NORRIRA.Domain;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Business;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RrcState)]
    public abstract class WcdmaTransportChannelUplinkIdentityComposer : NORRIRA.InformationElement.WcdmaTransportChannelUplinkIdentityComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<RrcState>
                    (
                        (ie => ie.IsInformationElement(InformationElementIdentity.RrcState)),
                        OnRrcState
                    ),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>
                    (
                        (ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect)),
                        OnEquipmentDisconnect
                    )
                );
            }
        }

        private void OnRrcState(RrcState ie)
        {
            if (ie.IsNotNullAndInContext())
            {
                // Other in-context RRC states leave the current output unchanged; only CellFach
                // ends it here.
                if (ie.Value == RrcStateValue.CellFach)
                {
                    CreateOutOfContext(ie.UtcTime);
                }
            }
            else if (ie != null)
            {
                // Reached only for a non-null element that is out of context; the null check
                // guards the ie.UtcTime read, so a null element is ignored.
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
