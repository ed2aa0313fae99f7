/*
 * Raises an equipment failure event from equipment health information elements. OnActivate
 * registers one receiver that takes only elements carrying the EquipmentHealth identity and routes
 * them to OnEquipmentHealth. There, each valid element produces one event stamped with the
 * element's time and value. OnCreateDefault hands out a fresh instance, so no state is shared
 * between copies.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.DataModel;
    using NORRIRA.InformationElement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    [ComposerDependency(InformationElementIdentity.EquipmentHealth)]
    [ComposerProducerIdentity(ProducerIdentity.EventAssembly)]
    public sealed class EquipmentFailureComposer : NORRIRA.InformationElement.EquipmentFailureComposer
    {
        public EquipmentFailureComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<EquipmentHealth>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentHealth), this.OnEquipmentHealth));
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EquipmentFailureComposer();
        }

        private void OnEquipmentHealth(EquipmentHealth ie)
        {
            // Invalid health elements are dropped without any event, so gaps in the source produce
            // no output rather than a default value.
            if (ie.IsValid())
            {
                this.Create(ie.UtcTime, ie.Value);
            }
        }
    }
}
