/*
 * Builds a per-neighbor RSCP list that follows the order of the most recent TD-SCDMA neighbor cell
 * list. SharedComposerTask receives the internal cell-list element, and its handler stores that
 * element. Subclasses then call CreateFromDictionary with code powers keyed by cell, and it looks
 * each stored cell up in turn. A cell list must have been received and pass the in-context check
 * before any values are produced; otherwise the output goes out of context.
 */
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.Tdscdma;

namespace NORRIRA.Refinement.Shared.IntersystemNeighbor
{
    [ComposerDependency(InformationElementIdentity.InternalIntersystemTdscdmaNeighborUarfcnCellParameterId)]
    public abstract class IntersystemTdscdmaNeighborRscpComposer : NORRIRA.InformationElement.IntersystemTdscdmaNeighborRscpComposer
    {
        /// <summary>
        /// Builds a receive task that passes only the internal cell-list element to the handler
        /// below. A new task is built on each get.
        /// </summary>
        protected IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Receive<InternalIntersystemTdscdmaNeighborUarfcnCellParameterId>(
                    ie => ie.IsInformationElement(InformationElementIdentity.InternalIntersystemTdscdmaNeighborUarfcnCellParameterId),
                    OnInternalIntersystemTdscdmaNeighborUarfcnCellParameterId);
            }
        }

        /// <summary>
        /// Null until the first cell-list element arrives. Each later element replaces it,
        /// including out-of-context ones.
        /// </summary>
        protected InternalIntersystemTdscdmaNeighborUarfcnCellParameterId LatestInternalIntersystemTdscdmaNeighborUarfcnCellParameterId { get; private set; }

        /// <summary>
        /// Output order and length follow the stored cell list, not the dictionary. For example,
        /// cells [A,B,C] with values {A:x, C:z} give [x, InvalidValue, z], and any dictionary entry
        /// for a cell not in the list is dropped.
        /// </summary>
        protected void CreateFromDictionary(UtcTime utcTime, IReadOnlyDictionary<TdscdmaUarfcnCellParameterId, ReceivedSignalCodePower> values)
        {
            List<ReceivedSignalCodePower> neighborValues = new List<ReceivedSignalCodePower>();

            if (LatestInternalIntersystemTdscdmaNeighborUarfcnCellParameterId.IsNotNullAndInContext())
            {
                IReadOnlyCollection<TdscdmaUarfcnCellParameterId> cells = LatestInternalIntersystemTdscdmaNeighborUarfcnCellParameterId.Value;
                foreach (TdscdmaUarfcnCellParameterId cell in cells)
                {
                    ReceivedSignalCodePower codePower;
                    neighborValues.Add(values.TryGetValue(cell, out codePower) ? codePower : ReceivedSignalCodePower.InvalidValue);
                }
            }

            // The list is empty when no cell list is stored, when the stored one fails the
            // in-context check, or when it has no cells. Each of these cases emits out of context
            // rather than an empty list.
            if (neighborValues.Any())
            {
                Create(utcTime, neighborValues);
            }
            else
            {
                CreateOutOfContext(utcTime);
            }
        }

        /// <summary>
        /// Out-of-context lists are stored too, so later CreateFromDictionary calls also go out of
        /// context. An in-context list emits nothing here and waits for the next dictionary.
        /// </summary>
        private void OnInternalIntersystemTdscdmaNeighborUarfcnCellParameterId(InternalIntersystemTdscdmaNeighborUarfcnCellParameterId ie)
        {
            LatestInternalIntersystemTdscdmaNeighborUarfcnCellParameterId = ie;

            if (!ie.InContext)
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
