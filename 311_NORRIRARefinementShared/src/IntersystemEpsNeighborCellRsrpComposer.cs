/*
 * Extends the inherited RSRP composer with a task that, on an EquipmentDisconnect element, calls
 * CreateOutOfContext at that element's UtcTime. The task sits behind the protected
 * SharedComposerTask and takes effect only where a subclass includes it in its own task.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class IntersystemEpsNeighborCellRsrpComposer : NORRIRA.InformationElement.IntersystemEpsNeighborCellRsrpComposer
    {
        /// <summary>
        /// Rebuilt on every read. The filter admits only elements whose identity is
        /// EquipmentDisconnect, the same identity named in the dependency attribute.
        /// </summary>
        protected IComposerTask SharedComposerTask =>
            ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(_ => _.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect));

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
