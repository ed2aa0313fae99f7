/*
 * Gives derived TdscdmaTimeslotHsPdschRscp composers a shared reaction to equipment disconnects.
 * BaseComposerTask wraps a single receive branch in a choice, and that branch passes matching
 * elements to OnEquipmentDisconnect, which marks the composed value out of context.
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
    public abstract class TdscdmaTimeslotHsPdschRscpComposer : NORRIRA.InformationElement.TdscdmaTimeslotHsPdschRscpComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                // Builds a fresh task on each read, and the lambda accepts only elements
                // identified as EquipmentDisconnect.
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

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            // The out-of-context mark takes the disconnect element's own UtcTime.
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
