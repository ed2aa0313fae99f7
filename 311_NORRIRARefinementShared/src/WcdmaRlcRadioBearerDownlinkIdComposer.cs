/*
 * Lets downlink radio bearer id composers react to RRC state and equipment disconnect elements
 * through SharedComposerTask. It calls CreateOutOfContext on every disconnect, and on an RRC state
 * that is CellFach or fails the validity check. Producing in-context ids is left to derived
 * classes.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using InformationElementIdentity = NORRIRA.IdentityRepository.InformationElementIdentity;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RrcState)]
    public abstract class WcdmaRlcRadioBearerDownlinkIdComposer : NORRIRA.InformationElement.WcdmaRlcRadioBearerDownlinkIdComposer
    {
        //==========================================================================================
        //Shared composer
        //==========================================================================================

        protected IComposerTask SharedComposerTask
        {
            get
            {
                // The task is built anew on each read. Each predicate routes an element by its
                // identity to its handler, and the two identities match the ComposerDependency
                // attributes above.
                return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<RrcState>
                    (
                        ie => ie.IsInformationElement(InformationElementIdentity.RrcState),
                        OnRrcState
                    ),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>
                    (
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect
                    )
                );
            }
        }

        //==========================================================================================
        //Supporting methods
        //==========================================================================================

        private void OnRrcState(RrcState ie)
        {
            // A valid state other than CellFach returns without producing anything. A CellFach
            // state, or one that fails the validity check, falls through to the out-of-context
            // call.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                if (ie.Value != RrcStateValue.CellFach)
                {
                    return;
                }
            }

            this.CreateOutOfContext(ie.UtcTime);
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Every disconnect ends the context at the disconnect's own timestamp, whatever the
            // RRC state was.
            this.CreateOutOfContext(ie.UtcTime);
        }
    }
}
