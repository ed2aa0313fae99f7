/*
 * Abstract composer that reacts to two inputs through the choice task exposed by BaseComposerTask.
 * An equipment disconnect marks the output out of context at the disconnect's time. An internal
 * cell RNTI that is in context is passed on only if its value changed. The class has no activation
 * method of its own, so the task is made available as a protected property.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.InformationElement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.InternalCellRnti)]
    public abstract class CellRntiComposer : NORRIRA.InformationElement.CellRntiComposer
    {
        protected CellRntiComposer() : base()
        {
        }

        /// <summary>
        /// Each get builds a new choice task, and whichever of the two inputs arrives next is
        /// routed to its handler.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>
                    (
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect
                    ),
                    ComposerTaskBuilder.Receive<InternalCellRnti>
                    (
                        ie => ie.IsInformationElement(InformationElementIdentity.InternalCellRnti),
                        OnInternalCellRnti
                    )
                );
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnInternalCellRnti(InternalCellRnti ie)
        {
            // An RNTI that is not in context produces nothing here, not even an out-of-context
            // mark, unlike a disconnect.
            if (ie.InContext)
            {
                CreateIfChanged(ie.UtcTime, ie.Value);
            }
        }
    }
}
