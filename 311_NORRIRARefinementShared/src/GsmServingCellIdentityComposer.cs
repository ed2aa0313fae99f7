/*
 * Turns internal GSM serving cell identity information elements into the published serving cell
 * identity. The task built in OnActivate accepts only elements whose identity matches the internal
 * serving cell identity and passes each one to a handler. The handler either hands the cell id to
 * the base class or marks the value out of context.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using IComposer = NORRIRA.Domain.Refinement.IComposer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.RefinementInformationSet)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.Gsm_RefinementInformation_InternalGsmServingCellIdentity)]

    public sealed class GsmServingCellIdentityComposer : NORRIRA.InformationElement.GsmServingCellIdentityComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<InternalGsmServingCellIdentity>(
                IsInternalGsmServingCellIdentity,
                OnInternalGsmServingCellIdentity
                );
        }

        protected override IComposer OnCreateDefault()
        {
            return new GsmServingCellIdentityComposer();
        }

        private void OnInternalGsmServingCellIdentity(InternalGsmServingCellIdentity ie)
        {
            // Only an element that is in context and carries a valid, non-null cell id reaches
            // CreateIfChanged. A missing or invalid cell id is handled the same way as an
            // out-of-context element and clears the output at that element's time.
            if (ie.InContext && ie.CellId != null && ie.CellId.IsValid)
                CreateIfChanged(ie.UtcTime, ie.CellId);
            else
                CreateOutOfContext(ie.UtcTime);
        }

        private static bool IsInternalGsmServingCellIdentity(IIdentifiable ie)
        {
            return ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.Gsm_RefinementInformation_InternalGsmServingCellIdentity);
        }
    }
}
