/*
 * Turns each TD-SCDMA neighbor cell list into its UARFCNs, one per cell in list order, and
 * publishes them through CreateIfChanged. When the list is out of context, it emits out of context
 * instead. OnActivate is sealed, so subclasses cannot replace this single receive task.
 */
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.InformationElement;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Shared.IntersystemNeighbor
{
    [ComposerDependency(InformationElementIdentity.InternalIntersystemTdscdmaNeighborUarfcnCellParameterId)]
    public abstract class IntersystemTdscdmaNeighborUarfcnComposer : NORRIRA.InformationElement.IntersystemTdscdmaNeighborUarfcnComposer
    {
        protected sealed override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<InternalIntersystemTdscdmaNeighborUarfcnCellParameterId>(
                ie => ie.IsInformationElement(InformationElementIdentity.InternalIntersystemTdscdmaNeighborUarfcnCellParameterId),
                OnInternalIntersystemTdscdmaNeighborUarfcnCellParameterId);
        }

        private void OnInternalIntersystemTdscdmaNeighborUarfcnCellParameterId(InternalIntersystemTdscdmaNeighborUarfcnCellParameterId ie)
        {
            if (ie.InContext)
            {
                // Duplicates are kept: two cells on the same UARFCN give that value twice, so the
                // output length always matches the cell count.
                List<Uarfcn> uarfcns = ie.Value.Select(cell => cell.Uarfcn).ToList();
                CreateIfChanged(ie.UtcTime, uarfcns);
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
