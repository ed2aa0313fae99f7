/*
 * Extends the inherited GSM neighbour composer with a task that, on an EquipmentDisconnect,
 * RadioTechnology or CellReselection element, calls CreateOutOfContext with that element's
 * UtcTime. The three dependency attributes name the same three identities that the task receives.
 * None of the handlers reads the element's contents, only its time stamp. The task is exposed as
 * the protected BaseComposerTask and acts only where a subclass uses it.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.CellReselection)]
    public abstract class IntersystemGsmNeighborComposer : NORRIRA.InformationElement.IntersystemGsmNeighborComposer
    {
        /// <summary>
        /// Rebuilt on each read. Each receive filters by identity, so an element of a matching type
        /// but a different identity fails that branch's predicate.
        /// </summary>
        protected IComposerTask BaseComposerTask =>
            ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(_ => _.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
                ComposerTaskBuilder.Receive<RadioTechnology>(_ => _.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology),
                ComposerTaskBuilder.Receive<CellReselection>(_ => _.IsInformationElement(InformationElementIdentity.CellReselection), OnCellReselection));

        /// <summary>
        /// The reported technology value is ignored; any RadioTechnology element, whatever it
        /// holds, leads to CreateOutOfContext.
        /// </summary>
        private void OnRadioTechnology(RadioTechnology ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// Like the other two handlers, it uses only the reselection's time.
        /// </summary>
        private void OnCellReselection(CellReselection ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
