/*
 * Supplies derived composers with a task that answers each equipment-disconnect element by calling
 * CreateOutOfContext with its UTC time.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class AqmEchoCorrelationComposer : NORRIRA.InformationElement.AqmEchoCorrelationComposer
    {
        protected AqmEchoCorrelationComposer()
        {
        }

        protected virtual IComposerTask SharedComposerTask
        {
            get
            {
                // The task is rebuilt on each read, and its predicate accepts only elements whose
                // identity is EquipmentDisconnect.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), this.OnEquipmentDisconnect));
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }
    }
}
