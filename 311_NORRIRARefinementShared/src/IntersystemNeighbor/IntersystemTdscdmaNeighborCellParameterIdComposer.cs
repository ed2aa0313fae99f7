/*
 * Turns the internal list of Tdscdma neighbour uarfcn and cell parameter id entries into a list of
 * cell parameter ids. OnActivate is sealed, so this single receive is the whole task, and
 * subclasses cannot add to it or replace it. When the input is in context, the projected ids go to
 * CreateIfChanged. When it is out of context, CreateOutOfContext is called at the same time.
 */
using System.Linq;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared.IntersystemNeighbor
{
    [ComposerDependency(InformationElementIdentity.InternalIntersystemTdscdmaNeighborUarfcnCellParameterId)]
    public abstract class IntersystemTdscdmaNeighborCellParameterIdComposer : NORRIRA.InformationElement.IntersystemTdscdmaNeighborCellParameterIdComposer
    {
        protected sealed override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<InternalIntersystemTdscdmaNeighborUarfcnCellParameterId>(_ => _.IsInformationElement(InformationElementIdentity.InternalIntersystemTdscdmaNeighborUarfcnCellParameterId), OnInternalIntersystemTdscdmaNeighborUarfcnCellParameterId);
        }

        private void OnInternalIntersystemTdscdmaNeighborUarfcnCellParameterId(InternalIntersystemTdscdmaNeighborUarfcnCellParameterId ie)
        {
            if (ie.InContext)
            {
                // The projection keeps order and duplicates, so entries with ids 12, 12 and 40
                // give [12, 12, 40]. An empty Value gives an empty list, which is still passed on.
                var cellParameterIds = ie.Value.Select(cell => cell.CellParameterId).ToList();
                CreateIfChanged(ie.UtcTime, cellParameterIds);
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
