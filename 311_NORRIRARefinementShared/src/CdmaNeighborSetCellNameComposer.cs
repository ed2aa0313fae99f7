/*
 * Gives derived composers a shared receive task that reacts only to equipment disconnect elements,
 * and marks the output out of context at the disconnect time. The class is abstract and does not
 * override OnActivate, so the task is used only where a derived type includes BaseComposerTask.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class CdmaNeighborSetCellNameComposer : NORRIRA.InformationElement.CdmaNeighborSetCellNameComposer
    {
        /// <summary>
        /// Each read builds a new single-branch Choice, so a derived composer can combine it with
        /// its own branches.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                        ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect));
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
