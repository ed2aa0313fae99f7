/*
 * Extends the shared duplex mode composer for the Quavilor binary log. It reacts to the EPS
 * serving cell identity element, which the dependency attribute declares, and passes other input
 * to the base task.
 */
namespace NORRIRA.Refinement.Quavilor
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Business;
    using NORRIRA.Refinement.Shared;

    [ComposerProducerIdentity(ProducerIdentity.QuavilorBinaryLog)]
    [ComposerDependency(InformationElementIdentity.EpsServingCellIdentity)]
    public class EpsDuplexModeComposer : Shared.EpsDuplexModeComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EpsServingCellIdentity>((ie) => ie.IsInformationElement(InformationElementIdentity.EpsServingCellIdentity), this.OnEpsServingCellIdentity),
                this.BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsDuplexModeComposer();
        }

        private void OnEpsServingCellIdentity(EpsServingCellIdentity ie)
        {
            if (InformationElement.IsNotNullAndInContext(ie))
            {
                // The duplex mode is fixed to FDD for every in-context element, and no field of
                // the element decides it.
                this.CreateIfChanged(ie.UtcTime, Business.EpsDuplexMode.Fdd);
            }
            else
            {
                // A null or out-of-context element marks the duplex mode as out of context at the
                // element's time.
                this.CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
