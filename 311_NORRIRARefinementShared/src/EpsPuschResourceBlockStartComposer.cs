/*
 * Emits an out-of-context marker at the UTC time of each received EquipmentDisconnect element. The
 * receive step is offered to derived composers through SharedComposerTask.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EpsPuschResourceBlockStartComposer : NORRIRA.InformationElement.EpsPuschResourceBlockStartComposer
    {
        protected IComposerTask SharedComposerTask
        {
            get
            {
                // The Receive task is returned directly, with no Choice wrapper around the single
                // branch.
                return ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>((IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect);
            }
        }

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
