/*
 * Produces EcNo values for Tdscdma neighbours in the order of the latest internal uarfcn and cell
 * parameter id list. SharedComposerTask only records each such list element and, when the element
 * is out of context, calls CreateOutOfContext; it creates no values itself. Subclasses collect
 * measurements keyed by TdscdmaUarfcnCellParameterId and call CreateFromDictionary, which aligns
 * them to the stored list. An in-context list must therefore have arrived before values can be
 * produced.
 */
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility.Tdscdma;

namespace NORRIRA.Refinement.Shared.IntersystemNeighbor
{
    [ComposerDependency(InformationElementIdentity.InternalIntersystemTdscdmaNeighborUarfcnCellParameterId)]
    public abstract class IntersystemTdscdmaNeighborEcNoComposer : NORRIRA.InformationElement.IntersystemTdscdmaNeighborEcNoComposer
    {
        protected IComposerTask SharedComposerTask =>
            ComposerTaskBuilder.Receive<InternalIntersystemTdscdmaNeighborUarfcnCellParameterId>(_ => _.IsInformationElement(InformationElementIdentity.InternalIntersystemTdscdmaNeighborUarfcnCellParameterId), OnInternalIntersystemTdscdmaNeighborUarfcnCellParameterId);

        /// <summary>
        /// Null until the first list element arrives. It is kept even when out of context, so
        /// CreateFromDictionary can see that state.
        /// </summary>
        protected InternalIntersystemTdscdmaNeighborUarfcnCellParameterId LatestInternalIntersystemTdscdmaNeighborUarfcnCellParameterId { get; private set; }

        protected void CreateFromDictionary(UtcTime utcTime, System.Collections.Generic.IReadOnlyDictionary<TdscdmaUarfcnCellParameterId, EcNo> values)
        {
            var list = new System.Collections.Generic.List<EcNo>();
            // If there is no list yet, or the list is out of context, the loop is skipped and the
            // method ends in CreateOutOfContext.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestInternalIntersystemTdscdmaNeighborUarfcnCellParameterId))
                foreach (var key in LatestInternalIntersystemTdscdmaNeighborUarfcnCellParameterId.Value)
                    list.Add(values.TryGetValue(key, out EcNo value) ? value : EcNo.InvalidValue);

            // An empty result also comes from an in-context list element with no entries, and that
            // case is likewise treated as out of context.
            if (list.Any())
            {
                Create(utcTime, list);
                return;
            }

            CreateOutOfContext(utcTime);
        }

        private void OnInternalIntersystemTdscdmaNeighborUarfcnCellParameterId(InternalIntersystemTdscdmaNeighborUarfcnCellParameterId ie)
        {
            // The element is stored before the context check, so later CreateFromDictionary calls
            // also see an out-of-context list. In-context elements produce nothing here.
            LatestInternalIntersystemTdscdmaNeighborUarfcnCellParameterId = ie;
            if (!ie.InContext)
                CreateOutOfContext(ie.UtcTime);
        }
    }
}
