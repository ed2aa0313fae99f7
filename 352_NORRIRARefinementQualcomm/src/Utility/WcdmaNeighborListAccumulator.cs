using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.Wcdma;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Refinement.Qualcomm.Utility
{
    /// <summary>
    /// Class for keeping track of WCDMA neighbors.
    /// </summary>
    internal class WcdmaNeighborListAccumulator
    {
        /// <summary>
        /// Neighbors kept between calls. An entry is removed only by a clear or when it turns out
        /// to be serving.
        /// </summary>
        private readonly List<WcdmaNeighborWithAdditionalInfo> intermediateNeighbors;
        /// <summary>
        /// Cells of the current active set. The first entry is taken as the serving UARFCN.
        /// </summary>
        private readonly List<WcdmaUarfcnScramblingCode> activeSet;

        /// <summary>
        /// Get WCDMA neighbors with no further change available, because we don't know at this point how long accumulation will take place.
        /// </summary>
        /// <returns>Finished list of neighbors.</returns>
        internal IReadOnlyCollection<WcdmaNeighbor> GetWashedWcdmaNeighbors()
        {
            // Missing intra-frequency UARFCNs are filled on the held neighbors themselves before
            // copying, so they stay filled. The result is a new list.
            UpdateMissingUarfcnOnExistingNeighbors();
            return intermediateNeighbors.Select(n => n.Neighbor).ToList();
        }

        /// <summary>
        /// Add new neighbors to list of accumulated ones.
        /// </summary>
        /// <param name="neighbors">Neighbors to consider.</param>
        internal void AddNeighbors(IEnumerable<WcdmaNeighborWithAdditionalInfo> neighbors)
        {
            foreach (WcdmaNeighborWithAdditionalInfo newNeighbor in neighbors)
            {
                // Duplicates are judged by Equals against every neighbor held, including ones
                // added earlier in this call, so a repeat within one batch is also kept once.
                if (intermediateNeighbors.Any(n => n.Equals(newNeighbor))) continue;

                intermediateNeighbors.Add(newNeighbor);
            }
        }

        /// <summary>
        /// Call this whenever the active set has changed. Do not call if the UARFCN scrcode list accumulator isn't interested in neighbors any more (i.e. after ACBI Measurement Control Start).
        /// </summary>
        internal void OnNewActiveSet(IReadOnlyList<WcdmaUarfcnScramblingCode> newActiveSet)
        {
            if (!newActiveSet.Any())
            {
                // An empty active set drops every neighbor together with the old active set.
                intermediateNeighbors.Clear();
                activeSet.Clear();
            }
            else if (activeSet.Any())
            {
                // Tested first. When it matches, only the active set is replaced and the neighbor
                // list is left as it is, so the replacement test below is not reached.
                if (NewCellsAreReallyOldCellsWithUarfcn(newActiveSet))
                {
                    activeSet.Clear();
                }
                else if (NewCellsReplacesOldCells(newActiveSet))
                {
                    // No old cell is in the new set, so neighbors gathered for the old cells are
                    // discarded. The old active set entries are not cleared here.
                    intermediateNeighbors.Clear();
                }
                else if (NewCellsExtendActiveSetList(newActiveSet))
                {
                    // Serving cells are pruned only when every old cell is still present. A
                    // partial overlap matches no branch and leaves the neighbors unchanged.
                    RemoveServingCellsFromNeighborList(newActiveSet);
                }
            }

            // The new cells replace the old ones. When the old set was empty, the new set is
            // stored with no pruning.
            activeSet.Clear();
            activeSet.AddRange(newActiveSet);
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Work in progress")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822", Justification = "Work in progress")]
        internal void UpdateNeighborSet(MessageTimeCombo reportTime, UtranNeighborFrequencyType setType, params WcdmaNeighbor[] neighbors)
        {
        }

        /// <summary>
        /// The serving UARFCN.
        /// </summary>
        /// <returns>Serving UARFCN, or invalid if unknown.</returns>
        private Uarfcn ServingUarfcn
        {
            get
            {
                if (activeSet.Any())
                    return activeSet[0].Uarfcn;

                return Uarfcn.InvalidValue;
            }
        }

        /// <summary>
        /// Update all neighbors where the UARFCN is missing, but we got a serving UaRFCN,
        /// and the frequency is INTRA by definition.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822", Justification = "Work in progress")]
        private void UpdateMissingUarfcnOnExistingNeighbors()
        {
            foreach (var neighbor in intermediateNeighbors)
            {
                if(!neighbor.Neighbor.UarfcnScramblingCode.Uarfcn.IsValid &&
                    neighbor.FrequencyType == UtranNeighborFrequencyType.Intra)
                {
                    // With an empty active set this writes an invalid UARFCN back, so the neighbor
                    // stays unresolved and is filled on a later call.
                    neighbor.Neighbor.UarfcnScramblingCode = new WcdmaUarfcnScramblingCode(ServingUarfcn, neighbor.Neighbor.UarfcnScramblingCode.ScramblingCode);
                }
            }
        }

        /// <summary>
        /// This is adaptive ASET, because for every new scrCode, we get for each SC a very similar DPCH Frame Offset.
        /// Because of that, we get quite a few new active set reports that really are old cells. If that happens,
        /// we need to not count those cells as "new".
        /// </summary>
        /// <param name="newActiveSet">Active set to compare against.</param>
        /// <returns>True if both sets contain the same scrambling codes only.</returns>
        private bool NewCellsAreReallyOldCellsWithUarfcn(IReadOnlyCollection<WcdmaUarfcnScramblingCode> newActiveSet)
        {
            // The new UARFCNs are not checked. Each new scrambling code only has to match an old
            // cell whose UARFCN was unknown, e.g. old {SC 10, SC 20} without UARFCN and new
            // {10700/SC 10, 10700/SC 20} give true.
            if (newActiveSet.Count != activeSet.Count) return false;

            bool ret = true;
            foreach (var newCell in newActiveSet)
            {
                if (!activeSet.Any(n => n.ScramblingCode.Equals(newCell.ScramblingCode) && !n.Uarfcn.IsValid)) 
                    ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Check if previous and current active set constists of totally different active cells.
        /// </summary>
        /// <param name="newActiveSet">New active set.</param>
        /// <returns>True if new active set contains none of the old cells.</returns>
        private bool NewCellsReplacesOldCells(IEnumerable<WcdmaUarfcnScramblingCode> newActiveSet)
        {
            return !activeSet.Intersect(newActiveSet).Any();
        }

        /// <summary>
        /// Check if the new set has just a few new cells, so it's definitely just an extension of the active set list.
        /// </summary>
        /// <param name="newActiveSet">New active set.</param>
        /// <returns>True if old active set exists as sublist in new active set.</returns>
        private bool NewCellsExtendActiveSetList(IEnumerable<WcdmaUarfcnScramblingCode> newActiveSet)
        {
            // Intersect keeps activeSet order and drops repeats, so this holds only when every old
            // cell is in the new set and activeSet holds no cell twice.
            return activeSet.Intersect(newActiveSet).SequenceEqual(activeSet);
        }

        /// <summary>
        /// Remove any neighbor that is in the current active set according to the active set list.
        /// </summary>
        /// <param name="newActiveSet">List of UARFCN scrambling codes of active set.</param>
        private void RemoveServingCellsFromNeighborList(IReadOnlyList<WcdmaUarfcnScramblingCode> newActiveSet)
        {
            intermediateNeighbors.RemoveAll(n => NeighborCellIsIncludedInActiveSet(n, newActiveSet));
        }

        /// <summary>
        /// Evaluate whether a neighbor cell is also contained in the active set.
        /// </summary>
        /// <param name="neighborCell">Neighbor cell.</param>
        /// <param name="newActiveSet">Active set to check against.</param>
        private static bool NeighborCellIsIncludedInActiveSet(WcdmaNeighborWithAdditionalInfo neighborCell, IReadOnlyList<WcdmaUarfcnScramblingCode> newActiveSet)
        {

            // An exact UARFCN plus scrambling code match counts first.
            if (newActiveSet.Contains(neighborCell.Neighbor.UarfcnScramblingCode))
            {
                return true;
            }


            if (neighborCell.FrequencyType == UtranNeighborFrequencyType.Intra &&
                !neighborCell.Neighbor.UarfcnScramblingCode.Uarfcn.IsValid)
            {
                //If we don't know the UARFCN of the neighbor, and this is the INTRA frequency,
                //compare the scrambling code of the active set, because then we assume UARFCN of act set.
                ScramblingCode neighborScrCode =
                     neighborCell.Neighbor.UarfcnScramblingCode.ScramblingCode;

                return newActiveSet.Any(aset => aset.ScramblingCode.Equals(neighborScrCode));
            }

            // Inter-frequency neighbors, and ones with a known UARFCN, count only on an exact
            // match.
            return false;
        }
    }
}
