/*
 * Emits the number of serving cells from each EPS serving cell identity element, or an
 * out-of-context value when that number is zero or the equipment disconnects. It keeps no state
 * between elements. Each element is judged on its own key count, without checking whether the
 * element is in context.
 */
namespace NORRIRA.Refinement.Shared
{
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;

    [ComposerProducerIdentity(ProducerIdentity.Shared)]
    [ComposerDependencyAttribute(InformationElementIdentity.EpsServingCellIdentity)]
    [ComposerDependencyAttribute(InformationElementIdentity.EquipmentDisconnect)]
    public sealed class EpsServingCellCountComposer : NORRIRA.InformationElement.EpsServingCellCountComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), this.OnEquipmentDisconnect),
                ComposerTaskBuilder.Receive<EpsServingCellIdentity>(ie => ie.IsInformationElement(InformationElementIdentity.EpsServingCellIdentity), this.OnServingCellIdentity));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsServingCellCountComposer();
        }

        /// <summary>
        /// A disconnect always emits out of context, whatever was emitted before.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }

        private void OnServingCellIdentity(EpsServingCellIdentity ie)
        {
            var pk = ie.PossibleKeys;
            // Count enumerates PossibleKeys once, and the result is narrowed to byte.
            var count = (byte)pk.Count();

            // For example, three keys emit 3; zero keys emit out of context instead of a zero
            // count.
            if(count > 0)
            {
                this.Create(ie.UtcTime, count);
            }
            else
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
