/*
 * Produces integer midamble values for Tdscdma neighbours, ordered by the most recent internal
 * uarfcn and cell parameter id list. The shared task only stores each list element, calling
 * CreateOutOfContext when that element is out of context. A subclass supplies measured midambles
 * keyed by TdscdmaUarfcnCellParameterId through CreateFromDictionary, which maps them onto the
 * stored list order. Without an in-context list, that method produces no values.
 */
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility.Tdscdma;

namespace NORRIRA.Refinement.Shared.IntersystemNeighbor
{
    [ComposerDependency(InformationElementIdentity.InternalIntersystemTdscdmaNeighborUarfcnCellParameterId)]
    public abstract class IntersystemTdscdmaNeighborMidambleComposer : NORRIRA.InformationElement.IntersystemTdscdmaNeighborMidambleComposer
    {
        protected IComposerTask SharedComposerTask =>
            ComposerTaskBuilder.Receive<InternalIntersystemTdscdmaNeighborUarfcnCellParameterId>(ie => ie.IsInformationElement(InformationElementIdentity.InternalIntersystemTdscdmaNeighborUarfcnCellParameterId), OnInternalIntersystemTdscdmaNeighborUarfcnCellParameterId);

        /// <summary>
        /// Stays null until a list element is received. Out-of-context elements are stored too.
        /// </summary>
        protected InternalIntersystemTdscdmaNeighborUarfcnCellParameterId LatestInternalIntersystemTdscdmaNeighborUarfcnCellParameterId { get; private set; }

        protected void CreateFromDictionary(UtcTime utcTime, System.Collections.Generic.IReadOnlyDictionary<TdscdmaUarfcnCellParameterId, int> values)
        {
            System.Collections.Generic.List<int> list = new System.Collections.Generic.List<int>();
            // A null or out-of-context list skips the loop and leaves the list empty, which leads
            // to CreateOutOfContext below.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestInternalIntersystemTdscdmaNeighborUarfcnCellParameterId))
                foreach (var key in LatestInternalIntersystemTdscdmaNeighborUarfcnCellParameterId.Value)
                    list.Add(values.TryGetValue(key, out int value) ? value : int.MinValue);

            // Empty also covers an in-context list that has zero entries.
            if (!list.Any())
            {
                CreateOutOfContext(utcTime);
                return;
            }

            Create(utcTime, list);
        }

        private void OnInternalIntersystemTdscdmaNeighborUarfcnCellParameterId(InternalIntersystemTdscdmaNeighborUarfcnCellParameterId ie)
        {
            // The element is recorded first, then checked. In-context elements wait for a later
            // CreateFromDictionary call.
            LatestInternalIntersystemTdscdmaNeighborUarfcnCellParameterId = ie;
            if (!ie.InContext)
                CreateOutOfContext(ie.UtcTime);
        }
    }
}
