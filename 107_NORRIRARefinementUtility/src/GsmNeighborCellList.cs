/*
 * Keeps the neighbor cells of one serving cell in two views that share cell objects: a list in
 * Broadcast Allocation (BA) order and a dictionary keyed and sorted by ARFCN. Whole-list updates
 * replace the BA list and rebuild the ARFCN map from it, carrying data over from cells already
 * known at the same ARFCN. Per-field setters reach a cell either by BA index or by ARFCN. Changes
 * record which GsmNeighborInformationElement values they touched in a set that
 * GetUpdatedInformationElementsAndClear hands out and resets, so callers can poll for changes.
 * Checkpoint saves a copy of the BA list through Clone, and Rollback restores it once.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

using NORRIRA.Business;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Utility
{
    /// <summary>
    /// Class to store the neighbors of a signle serving cell.
    /// </summary>
    public class GsmNeighborCellList
    {
        /// <summary>
        /// Elements flagged since the last GetUpdatedInformationElementsAndClear; as a HashSet,
        /// flagging the same element twice leaves one entry.
        /// </summary>
        private ICollection<GsmNeighborInformationElement> m_updatedInformationElements;

        /// <summary>
        /// Sorted list of all cells.
        /// </summary>
        private SortedDictionary<GsmArfcn, GsmNeighborCell> m_cellList;

        /// <summary>
        /// The Broadcast Allocation list.
        /// </summary>
        private Collection<GsmNeighborCell> m_baList;

        /// <summary>
        /// Cell list to use if rollback is called.
        /// </summary>
        private GsmNeighborCellList m_fallBackCellList;

        /// <summary>
        /// Starts empty with no checkpoint, so Rollback before any Checkpoint changes nothing.
        /// </summary>
        public GsmNeighborCellList()
        {
            m_updatedInformationElements =
                new HashSet<GsmNeighborInformationElement>();
            m_cellList =
                new SortedDictionary<GsmArfcn, GsmNeighborCell>();
            m_baList =
                new Collection<GsmNeighborCell>();
        }

        /// <summary>
        /// Copies each BA entry with its own Clone and feeds the copies through
        /// UpdateFromNewBaList, which builds the clone's ARFCN map from them. Cells held only in
        /// the ARFCN map, from Add or ResizeFromNewReportedList, are not carried over. With an
        /// empty BA list both lists have count 0 and compare equal, so the clone stays empty.
        /// </summary>
        public GsmNeighborCellList Clone()
        {
            GsmNeighborCellList clone = new GsmNeighborCellList();
            Collection<GsmNeighborCell> baCopy = new Collection<GsmNeighborCell>();
            foreach (GsmNeighborCell entry in m_baList)
            {
                baCopy.Add((GsmNeighborCell)(entry.Clone()));
            }

            clone.UpdateFromNewBaList(baCopy);

            return clone;
        }

        /// <summary>
        /// Adds a cell to use when updating.
        /// </summary>
        /// <param name="cell">The newGsmNeighborCell</param>
        public void Add(GsmNeighborCell cell)
        {
            // Invalid or already present ARFCNs are ignored without flagging. The cell goes into
            // the ARFCN map only, so it does not appear in SortedAsBaList or the BA-ordered output
            // lists.
            if (cell.Arfcn.IsValid)
            {
                if (!m_cellList.ContainsKey(cell.Arfcn))
                {
                    m_cellList.Add(cell.Arfcn, cell);
                    SetAllInformationElementsUpdated();
                }
            }
        }

        /// <summary>
        /// Clear the list
        /// </summary>
        public void Clear()
        {
            // Nothing is cleared or flagged when both the BA list and the by-ARFCN map are empty.
            if (m_baList.Count > 0 || m_cellList.Count > 0)
            {
                m_baList.Clear();
                m_cellList.Clear();
                SetAllInformationElementsUpdated();
            }
        }

        /// <summary>
        /// Removes only the first valid BA entry with this ARFCN, from both views, then returns at
        /// once so the shifted indexes are never read. A cell present only in the ARFCN map is left
        /// alone, and with no match nothing is flagged.
        /// </summary>
        public void EraseArfcn(GsmArfcn arfcn)
        {
            for (Int32 idx = 0; idx < m_baList.Count; ++idx)
            {
                GsmArfcn baArfcn = m_baList[idx].Arfcn;
                if (!baArfcn.IsValid || !baArfcn.Equals(arfcn))
                {
                    continue;
                }

                m_baList.RemoveAt(idx);
                m_cellList.Remove(baArfcn);

                SetAllInformationElementsUpdated();
                return;
            }
        }

        /// <summary>
        /// Flags these four elements even when the BA list is empty; cells held only in the map
        /// keep their values.
        /// </summary>
        public void EraseAllCellReselectionParameters()
        {
            foreach (GsmNeighborCell entry in m_baList)
            {
                entry.C1 = Int16.MinValue;
                entry.C2 = Int16.MinValue;
                entry.C31 = Int16.MinValue;
                entry.C32 = Int16.MinValue;
            }

            m_updatedInformationElements.Add(GsmNeighborInformationElement.C1);
            m_updatedInformationElements.Add(GsmNeighborInformationElement.C2);
            m_updatedInformationElements.Add(GsmNeighborInformationElement.C31);
            m_updatedInformationElements.Add(GsmNeighborInformationElement.C32);
        }

        #region Properties

        /// <summary>
        /// The number of cells in the list.
        /// </summary>
        public Int32 Count
        {
            // Counts the ARFCN map, which can differ from the BA list length after Add,
            // ResizeFromNewReportedList or a new BA list with repeated ARFCNs.
            get { return m_cellList.Count; }
        }

        /// <summary>
        /// The list sorted by ARFCN.
        /// </summary>
        public ReadOnlyCollection<GsmNeighborCell> SortedByArfcn
        {
            get
            {
                // Copies the map's values, so the result is a snapshot in ascending key order that
                // later updates do not change.
                return new ReadOnlyCollection<GsmNeighborCell>(new List<GsmNeighborCell>(m_cellList.Values));
            }
        }

        /// <summary>
        /// The list sorted by their index in the BA list.
        /// </summary>
        public ReadOnlyCollection<GsmNeighborCell> SortedAsBaList
        {
            // Wraps m_baList itself rather than a copy, so later edits to that list show through;
            // after Rollback swaps in another list, an earlier wrapper still shows the old one.
            get { return new ReadOnlyCollection<GsmNeighborCell>(m_baList); }
        }

        #endregion

        #region Update by BA order

        /// <summary>
        /// The index is not range-checked, so one outside the BA list makes the indexer throw. Bsic
        /// is flagged only on a real change; if both old and new BSIC are valid, C1, C2, C31 and
        /// C32 are flagged too, though their values stay. Example: invalid to valid flags Bsic
        /// only, while valid A to valid B flags all five.
        /// </summary>
        public void UpdateBsicInBaListOrder(GsmBsic bsic, Int32 index)
        {
            GsmBsic id = m_baList[index].Bsic;

            // Check null
            if (bsic == null)
            {
                bsic = GsmBsic.InvalidValue;
            }

            if (!bsic.Equals(id))
            {
                m_baList[index].Bsic = bsic;
                m_updatedInformationElements.Add(GsmNeighborInformationElement.Bsic);

                if (id.IsValid && bsic.IsValid)
                {
                    m_updatedInformationElements.Add(GsmNeighborInformationElement.C1);
                    m_updatedInformationElements.Add(GsmNeighborInformationElement.C2);
                    m_updatedInformationElements.Add(GsmNeighborInformationElement.C31);
                    m_updatedInformationElements.Add(GsmNeighborInformationElement.C32);
                }
            }
        }

        public void UpdateSignalStrengthInBaListOrder(Int16 signalStrength, Int32 index)
        {
            // Only -128 becomes GsmSignalStrength.InvalidValue; any other value is stored in dBm
            // and flagged even if unchanged. For -128 the flag is set only if the cell held a
            // valid strength, so repeated -128 reports stay silent. The index is not
            // range-checked.
            if (signalStrength != -128)
            {
                m_baList[index].SignalStrength = new GsmSignalStrength(signalStrength, Unit.Dbm);
                m_updatedInformationElements.Add(GsmNeighborInformationElement.SignalStrength);
            }
            else
            {
                if (m_baList[index].SignalStrength.IsValid == true)
                {
                    m_updatedInformationElements.Add(GsmNeighborInformationElement.SignalStrength);
                }

                m_baList[index].SignalStrength = GsmSignalStrength.InvalidValue;
            }
        }

        public void UpdateC1InBaListOrder(Int16 newC1, Int32 index)
        {
            // Indexes at or past the end are ignored without flagging, but a negative index still
            // reaches the indexer and throws; a value equal to the current one is still flagged.
            if (index < m_baList.Count)
            {
                m_baList[index].C1 = newC1;
                m_updatedInformationElements.Add(GsmNeighborInformationElement.C1);
            }
        }

        public void UpdateC2InBaListOrder(Int16 newC2, Int32 index)
        {
            // Same bounds and flagging rules as UpdateC1InBaListOrder.
            if (index < m_baList.Count)
            {
                m_baList[index].C2 = newC2;
                m_updatedInformationElements.Add(GsmNeighborInformationElement.C2);
            }
        }

        public void UpdateC31InBaListOrder(Int16 newC31, Int32 index)
        {
            if (index < m_baList.Count)
            {
                m_baList[index].C31 = newC31;
                m_updatedInformationElements.Add(GsmNeighborInformationElement.C31);
            }
        }

        public void UpdateC32InBaListOrder(Int16 newC32, Int32 index)
        {
            if (index < m_baList.Count)
            {
                m_baList[index].C32 = newC32;
                m_updatedInformationElements.Add(GsmNeighborInformationElement.C32);
            }
        }

        #endregion

        #region Update by BA

        /// <summary>
        /// Adopts the cell objects of newList themselves as the BA list. Each new cell whose ARFCN
        /// was already mapped takes that old cell's reselection parameters, which must happen
        /// before the map is cleared because the old map is the only source. Unlike
        /// UpdateFromNewBaList, this runs even when the ARFCN order is unchanged.
        /// </summary>
        public void UpdateFromMeasurementReport(Collection<GsmNeighborCell> newList)
        {
            CopyCollection(newList, m_baList);
            foreach (GsmNeighborCell entry in m_baList)
            {
                if (m_cellList.ContainsKey(entry.Arfcn))
                {
                    entry.UpdateCellReselectionParametersFromOtherCell(m_cellList[entry.Arfcn]);
                }
            }

            // Rebuilds the map from the BA list, dropping ARFCNs that left it; for a repeated
            // ARFCN the first BA entry wins, e.g. BA [10, 20, 10] maps 10 to the first entry.
            // Invalid ARFCNs are not filtered here, unlike Add.
            m_cellList.Clear();
            foreach (GsmNeighborCell entry in m_baList)
            {
                if (!m_cellList.ContainsKey(entry.Arfcn))
                {
                    m_cellList.Add(entry.Arfcn, entry);
                }
            }

            SetAllInformationElementsUpdated();
        }

        public void UpdateFromNewBaList(Collection<GsmNeighborCell> newList)
        {
            // Does nothing, not even flagging, when the new list has the same ARFCNs in the same
            // positions. Example: old [10, 20] with new [10, 20] is a no-op, while new [20, 10]
            // replaces the list and each entry takes its data from the old cell with the same
            // ARFCN.
            if (!BaListsAreEqual(m_baList, newList))
            {
                CopyCollection(newList, m_baList);
                foreach (GsmNeighborCell entry in m_baList)
                {
                    if (m_cellList.ContainsKey(entry.Arfcn))
                    {
                        entry.UpdateDataFromOtherCell(m_cellList[entry.Arfcn]);
                    }
                }

                m_cellList.Clear();
                foreach (GsmNeighborCell entry in m_baList)
                {
                    if (!m_cellList.ContainsKey(entry.Arfcn))
                    {
                        m_cellList.Add(entry.Arfcn, entry);
                    }
                }

                SetAllInformationElementsUpdated();
            }
        }

        /// <summary>
        /// Makes the ARFCN map hold exactly the reported ARFCNs: known cells stay, new ARFCNs get a
        /// fresh GsmNeighborCell, others are removed. The BA list is untouched and may still hold
        /// cells no longer mapped. Found serves as a scratch mark and is left true on every
        /// surviving cell.
        /// </summary>
        public void ResizeFromNewReportedList(Collection<GsmArfcn> arfcnList)
        {
            // Clear
            foreach (KeyValuePair<GsmArfcn, GsmNeighborCell> entry in m_cellList)
            {
                entry.Value.Found = false;
            }

            // Update
            foreach (GsmArfcn arfcn in arfcnList)
            {
                GsmNeighborCell n;
                if (m_cellList.TryGetValue(arfcn, out n))
                {
                    n.Found = true;
                }
                else
                {
                    n = new GsmNeighborCell();
                    n.Arfcn = arfcn;
                    n.Found = true;
                    // A repeated ARFCN in arfcnList finds the cell added by its first occurrence,
                    // so it is not added twice.
                    m_cellList.Add(arfcn, n);
                }
            }

            // Remove all that was not found
            for (Int32 i = 0; i < m_cellList.Values.Count; ++i)
            {
                GsmNeighborCell n = m_cellList.Values.ElementAt(i);
                if (n.Found == false)
                { 
                    m_cellList.Remove(n.Arfcn);
                    // Removing shifts later values down one place, so i steps back to reread the
                    // same position. Example: values 10 kept, 20 unfound, 30 kept: at i=1, 20 is
                    // removed, i returns to 0 then 1, reading 30.
                    --i;
                }
            }

            SetAllInformationElementsUpdated();
        }

        #endregion

        #region Update by ARFCN

        /// <summary>
        /// Unknown ARFCNs are ignored. A null band makes the cell guess its own band instead of
        /// storing null; Band is flagged either way, even when unchanged.
        /// </summary>
        public void UpdateBandByArfcn(PairedBand band, GsmArfcn arfcnKey)
        {
            GsmNeighborCell neighborCell;
            if (m_cellList.TryGetValue(arfcnKey, out neighborCell))
            {
                if (band != null)
                {
                    neighborCell.Band = band;
                }
                else
                {
                    neighborCell.GuessFrequencyBand(true, false);
                }
                m_updatedInformationElements.Add(GsmNeighborInformationElement.Band);
            }
        }

        /// <summary>
        /// Unlike UpdateBsicInBaListOrder, null is stored as given, Bsic is flagged even when
        /// unchanged, and the C-parameters are not flagged.
        /// </summary>
        public void UpdateBsicByArfcn(GsmBsic bsic, GsmArfcn arfcnKey)
        {
            GsmNeighborCell neighborCell;
            if (m_cellList.TryGetValue(arfcnKey, out neighborCell))
            {
                neighborCell.Bsic = bsic;
                m_updatedInformationElements.Add(GsmNeighborInformationElement.Bsic);
            }
        }

        /// <summary>
        /// A cell placed by a BA update is the same object in both views, so this change also shows
        /// in NeighborC1List; a cell held only in the map changes without appearing there.
        /// </summary>
        public void UpdateC1ByArfcn(Int16 newC1, GsmArfcn arfcnKey)
        {
            GsmNeighborCell neighborCell;
            if (m_cellList.TryGetValue(arfcnKey, out neighborCell))
            {
                neighborCell.C1 = newC1;
                m_updatedInformationElements.Add(GsmNeighborInformationElement.C1);
            }
        }

        public void UpdateC2ByArfcn(Int16 newC2, GsmArfcn arfcnKey)
        {
            GsmNeighborCell neighborCell;
            if (m_cellList.TryGetValue(arfcnKey, out neighborCell))
            {
                neighborCell.C2 = newC2;
                m_updatedInformationElements.Add(GsmNeighborInformationElement.C2);
            }
        }

        public void UpdateC31ByArfcn(Int16 newC31, GsmArfcn arfcnKey)
        {
            GsmNeighborCell neighborCell;
            if (m_cellList.TryGetValue(arfcnKey, out neighborCell))
            {
                neighborCell.C31 = newC31;
                m_updatedInformationElements.Add(GsmNeighborInformationElement.C31);
            }
        }

        public void UpdateC32ByArfcn(Int16 newC32, GsmArfcn arfcnKey)
        {
            GsmNeighborCell neighborCell;
            if (m_cellList.TryGetValue(arfcnKey, out neighborCell))
            {
                neighborCell.C32 = newC32;
                m_updatedInformationElements.Add(GsmNeighborInformationElement.C32);
            }
        }

        public void UpdateSignalStrengthByArfcn(GsmSignalStrength signalStrength, GsmArfcn arfcnKey)
        {
            GsmNeighborCell neighborCell;
            // A null strength is ignored just like an unknown ARFCN, rather than being turned into
            // the invalid value.
            if (m_cellList.TryGetValue(arfcnKey, out neighborCell) && (signalStrength != null))
            {
                neighborCell.SignalStrength = signalStrength;
                m_updatedInformationElements.Add(GsmNeighborInformationElement.SignalStrength);
            }
        }

        #endregion

        #region Get information and clear

        /// <summary>
        /// Returns the updated information elements since the last calling of this method. The updated information
        /// elements list will be empty in the next call.
        /// </summary>
        /// <returns>The updated information elements.</returns>
        [SuppressMessage("Microsoft.Design", "CA1024", Justification = "This should not be a property since it clears the returned member after returning")]
        public ICollection<GsmNeighborInformationElement> GetUpdatedInformationElementsAndClear()
        {
            // Swaps in a fresh set instead of clearing the old one, so the returned set is not
            // modified by later updates.
            ICollection<GsmNeighborInformationElement> arrayItems = m_updatedInformationElements;
            m_updatedInformationElements = new HashSet<GsmNeighborInformationElement>();
            return arrayItems;
        }

        #endregion

        #region Output

        /// <summary>
        /// List of ARFCN's in sorted order.
        /// </summary>
        public ReadOnlyCollection<GsmArfcn> NeighborArfcnList
        {
            get
            {
                // Walks SortedAsBaList, so the order is BA order, not ARFCN order. Every output
                // list here walks the same list, so position i in each refers to the same BA
                // entry; each call builds a new snapshot.
                List<GsmArfcn> list = new List<GsmArfcn>();
                foreach (GsmNeighborCell entry in SortedAsBaList)
                {
                    list.Add(entry.Arfcn);
                }

                return list.AsReadOnly();
            }
        }

        /// <summary>
        /// List of bands in sorted order.
        /// </summary>
        public ReadOnlyCollection<PairedBand> NeighborBandList
        {
            get
            {
                List<PairedBand> list = new List<PairedBand>();
                foreach (GsmNeighborCell entry in SortedAsBaList)
                {
                    list.Add(entry.Band);
                }

                return list.AsReadOnly();
            }
        }

        /// <summary>
        /// List of BSIC's in sorted order.
        /// </summary>
        public ReadOnlyCollection<GsmBsic> NeighborBsicList
        {
            get
            {
                List<GsmBsic> list = new List<GsmBsic>();
                foreach (GsmNeighborCell entry in SortedAsBaList)
                {
                    list.Add(entry.Bsic);
                }

                return list.AsReadOnly();
            }
        }

        /// <summary>
        /// List of C1's in sorted order.
        /// </summary>
        public ReadOnlyCollection<Int16> NeighborC1List
        {
            get
            {
                List<Int16> list = new List<Int16>();
                foreach (GsmNeighborCell entry in SortedAsBaList)
                {
                    list.Add(entry.C1);
                }

                return list.AsReadOnly();
            }
        }

        /// <summary>
        /// List of C2's in sorted order.
        /// </summary>
        public ReadOnlyCollection<Int16> NeighborC2List
        {
            get
            {
                List<Int16> list = new List<Int16>();
                foreach (GsmNeighborCell entry in SortedAsBaList)
                {
                    list.Add(entry.C2);
                }

                return list.AsReadOnly();
            }
        }

        /// <summary>
        /// List of C31's in sorted order.
        /// </summary>
        public ReadOnlyCollection<Int16> NeighborC31List
        {
            get
            {
                List<Int16> list = new List<Int16>();
                foreach (GsmNeighborCell entry in SortedAsBaList)
                {
                    list.Add(entry.C31);
                }

                return list.AsReadOnly();
            }
        }

        /// <summary>
        /// List of C32's in sorted order.
        /// </summary>
        public ReadOnlyCollection<Int16> NeighborC32List
        {
            get
            {
                List<Int16> list = new List<Int16>();
                foreach (GsmNeighborCell entry in SortedAsBaList)
                {
                    list.Add(entry.C32);
                }

                return list.AsReadOnly();
            }
        }

        /// <summary>
        /// List of signal strength in sorted order.
        /// </summary>
        public ReadOnlyCollection<GsmSignalStrength> NeighborSignalStrengthList
        {
            get
            {
                // Entries set with -128 through UpdateSignalStrengthInBaListOrder appear here as
                // GsmSignalStrength.InvalidValue.
                List<GsmSignalStrength> list = new List<GsmSignalStrength>();
                foreach (GsmNeighborCell entry in SortedAsBaList)
                {
                    list.Add(entry.SignalStrength);
                }

                return list.AsReadOnly();
            }
        }

        #endregion

        #region checkpointing

        public void Checkpoint()
        {
            // Saves copies made by Clone, so later setter calls do not alter the saved cells;
            // map-only cells are not saved, and a second Checkpoint replaces the first.
            m_fallBackCellList = Clone();
        }

        public void Rollback()
        {
            if (m_fallBackCellList != null)
            {
                // Takes over the snapshot's own BA list and map, which match because Clone built
                // that map from that list; everything is flagged since any field may differ.
                m_baList = m_fallBackCellList.m_baList;
                m_cellList = m_fallBackCellList.m_cellList;

                SetAllInformationElementsUpdated();
            }

            // The checkpoint is used once: a second Rollback without a new Checkpoint changes and
            // flags nothing.
            m_fallBackCellList = null;
        }

        #endregion

        /// <summary>
        /// Check if two collections hold the same elements.
        /// </summary>
        /// <param name="firstList">The first collection.</param>
        /// <param name="secondList">The second collection.</param>
        /// <returns>True if they hold the same ARFCNs in the same order. False otherwise.</returns>
        private static bool BaListsAreEqual(
            Collection<GsmNeighborCell> firstList,
            Collection<GsmNeighborCell> secondList)
        {
            // Only ARFCNs are compared, position by position, so lists with the same ARFCN order
            // but different BSICs or strengths count as equal.
            if (firstList.Count != secondList.Count)
            {
                return false;
            }

            for (Int32 idx = 0; idx < secondList.Count; ++idx)
            {
                if (firstList[idx].Arfcn != secondList[idx].Arfcn)
                {
                    return false;
                }
            }

            return true;
        }

        private void SetAllInformationElementsUpdated()
        {
            // Enumerates every enum value, so each full update flags all elements, including any
            // added to the enum later.
            foreach (GsmNeighborInformationElement ie in Enum.GetValues(typeof(GsmNeighborInformationElement)))
            {
                m_updatedInformationElements.Add(ie);
            }
        }

        private static void CopyCollection(
            Collection<GsmNeighborCell> src,
            Collection<GsmNeighborCell> dest)
        {
            // Copies references, not cells, so dest then shares the cell objects of src with the
            // caller.
            dest.Clear();
            foreach (GsmNeighborCell peg in src)
            {
                dest.Add(peg);
            }
        }
    }
}
