/*
 * Collects EPS neighbor measurements that subclasses push in through the protected On and Remove
 * methods into a working list. On each final compose it publishes five parallel elements (cell
 * identity, downlink EARFCN, RSSI, RSRP, RSRQ), built from that list sorted by cell id and capped
 * at the size of the neighbor cell index dimension. A dirty flag set by the mutating methods gates
 * publishing, so a compose with no changes sends nothing. When the working list is empty, each
 * element last sent in context is replaced by an out-of-context one. After publishing, a copy of
 * the sorted list becomes LatestEpsNeighborList, which OnUpdateNeighborMeasurement edits.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.EpsNeighbor;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EpsNeighborCellIdentity)]
    [ComposesInformationElement(InformationElementIdentity.EpsNeighborDownlinkEarfcn)]
    [ComposesInformationElement(InformationElementIdentity.EpsNeighborRssi)]
    [ComposesInformationElement(InformationElementIdentity.EpsNeighborRsrp)]
    [ComposesInformationElement(InformationElementIdentity.EpsNeighborRsrq)]
    [ComposerDependency(MessageIdentity.Neighbor)]
    public abstract class EpsNeighborComposer : Composer
    {
        /// <summary>
        /// Cached on first read of MaxNeighborCount; null means not yet computed.
        /// </summary>
        private int? maxNeighborCount;
        /// <summary>
        /// Dirty flag: set by any method that changes neighbor state, read and reset by
        /// OnFinalCompose2 so only changed state is published.
        /// </summary>
        private bool anythingUpdated;
        /// <summary>
        /// Working list that the next compose publishes from; Create sorts it in place.
        /// </summary>
        private readonly List<EpsNeighbor> currentNeighbors;
        /// <summary>
        /// When false, CreateRssi sends nothing and LatestEpsNeighborRssi stays null, so no RSSI
        /// out-of-context element is sent either.
        /// </summary>
        private readonly bool generateNeighborRssi;

        /// <summary>
        /// Snapshot of the list as of the last publish; it holds every sorted neighbor, including
        /// any beyond the count cap.
        /// </summary>
        protected List<EpsNeighbor> LatestEpsNeighborList { get; private set; }
        protected EpsNeighborCellIdentity LatestEpsNeighborCellIdentity { get; set; }
        private EpsNeighborDownlinkEarfcn LatestEpsNeighborDownlinkEarfcn { get; set; }
        private EpsNeighborRssi LatestEpsNeighborRssi { get; set; }
        private EpsNeighborRsrp LatestEpsNeighborRsrp { get; set; }
        private EpsNeighborRsrq LatestEpsNeighborRsrq { get; set; }

        private int MaxNeighborCount
        {
            get
            {
                if (maxNeighborCount == null)
                {
                    // Size of the inclusive index range, for example MinIndex 0 and MaxIndex 31
                    // give 32 slots.
                    maxNeighborCount = InformationElementDimensionIdentity.EpsNeighborCellIndex.MaxIndex()
                                       - InformationElementDimensionIdentity.EpsNeighborCellIndex.MinIndex()
                                       + 1;
                }

                return maxNeighborCount.Value;
            }
        }

        /// <summary>
        /// RSSI generation is on unless a subclass passes false.
        /// </summary>
        protected EpsNeighborComposer() : this(true)
        {
        }

        protected EpsNeighborComposer(bool generateNeighborRssi)
        {
            currentNeighbors = new List<EpsNeighbor>();
            LatestEpsNeighborList = new List<EpsNeighbor>();

            this.generateNeighborRssi = generateNeighborRssi;
        }

        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            // Nothing changed since the last compose, so every element keeps its last sent value.
            if (!anythingUpdated)
            {
                return;
            }

            if (currentNeighbors.Count > 0)
            {
                // Every element in one compose carries the producer input's timestamp.
                Create(producerInput.UtcTime, currentNeighbors);
            }
            else
            {
                // An empty list is published as out of context rather than as empty collections.
                CreateOutOfContext(producerInput.UtcTime);
            }

            // Reset only after sending, so changes made before the next compose are caught.
            anythingUpdated = false;
        }

        protected void OnEraseAllNeighbors()
        {
            // Only a non-empty list counts as a change, so erasing an already empty list triggers
            // no publish.
            if (currentNeighbors.Count > 0)
            {
                currentNeighbors.Clear();
                anythingUpdated = true;
            }
        }

        protected void RemoveNeighborsWithEarfcn(Earfcn earfcn)
        {
            // A null or invalid EARFCN is ignored and removes nothing.
            if (earfcn != null && earfcn.IsValid)
            {
                // RemoveAll returns the number removed, so the flag is set only when at least one
                // neighbor matched.
                if (currentNeighbors.RemoveAll(neighbor => neighbor.DownlinkEarfcn.Equals(earfcn)) > 0)
                {
                    anythingUpdated = true;
                }
            }
        }

        protected void RemoveNeighborsWithOtherEarfcn(Earfcn earfcn)
        {
            // Keeps only neighbors on the given EARFCN; short-circuiting means RemoveAll never
            // runs for a null or invalid EARFCN.
            if ((earfcn != null) && (earfcn.IsValid) && (currentNeighbors.RemoveAll(neighbor =>
                (!neighbor.DownlinkEarfcn.Equals(earfcn))) > 0))
            {
                anythingUpdated = true;
            }
        }

        /// <summary>
        /// Unlike OnEraseAllNeighbors, always flags a change, so even a new list that stays empty
        /// leads to an out-of-context publish.
        /// </summary>
        protected void OnNewNeighborList()
        {
            currentNeighbors.Clear();
            anythingUpdated = true;
        }

        protected void OnAddNewNeighborMeasurement(EpsNeighbor neighbor)
        {
            currentNeighbors.Add(neighbor);
            anythingUpdated = true;
        }

        protected void OnUpdateNeighborMeasurement(int index,
            ReceivedSignalStrength rssi,
            EpsRsrp rsrp,
            EpsRsrq rsrq)
        {
            // The index refers to LatestEpsNeighborList, the last published snapshot, not the
            // working list.
            if (index < 0)
            {
                throw new ArgumentOutOfRangeException(nameof(index), "index was less than 0");
            }

            if (index > LatestEpsNeighborList.Count - 1)
            {
                throw new ArgumentOutOfRangeException(nameof(index), "index was less than 0");
            }

            var neighbor = LatestEpsNeighborList[index];
            var cellId = neighbor.CellId;
            var earfcn = neighbor.DownlinkEarfcn;
            // A new neighbor replaces the old one; each null measurement falls back to the
            // previous value, while cell id and EARFCN are always kept.
            LatestEpsNeighborList[index] = new EpsNeighbor(cellId,
                earfcn,
                rssi ?? neighbor.Rssi, rsrp ?? neighbor.Rsrp,
                rsrq ?? neighbor.Rsrq);
            anythingUpdated = true;
        }

        protected void ClearAll()
        {
            currentNeighbors.Clear();
            anythingUpdated = true;
        }

        private void Create(UtcTime utcTime, List<EpsNeighbor> value)
        {
            var cellIdentity = new List<int>();
            var downlinkEarfcn = new List<Earfcn>();
            var rssi = new List<ReceivedSignalStrength>();
            var rsrp = new List<EpsRsrp>();
            var rsrq = new List<EpsRsrq>();

            // Sorting by cell id decides which neighbors survive the cap and keeps the five lists
            // aligned position by position.
            value.Sort((a, b) => a.CellId.CompareTo(b.CellId));

            var count = 0;
            foreach (var neighbor in value)
            {
                cellIdentity.Add(neighbor.CellId);
                downlinkEarfcn.Add(neighbor.DownlinkEarfcn);
                rssi.Add(neighbor.Rssi);
                rsrp.Add(neighbor.Rsrp);
                rsrq.Add(neighbor.Rsrq);

                count++;
                // Stops once the cap is reached, for example 40 neighbors with a cap of 32 publish
                // only the 32 lowest cell ids.
                if (count == MaxNeighborCount)
                {
                    break;
                }
            }

            // All five lists are filled before any is sent, so each element gets the same
            // neighbors in the same order.
            CreateCellIdentity(utcTime, cellIdentity);
            CreateDownlinkEarfcn(utcTime, downlinkEarfcn);
            CreateRssi(utcTime, rssi);
            CreateRsrp(utcTime, rsrp);
            CreateRsrq(utcTime, rsrq);
            LatestEpsNeighborList = new List<EpsNeighbor>(value.Clone());
        }

        private void CreateOutOfContext(UtcTime utcTime)
        {
            CreateCellIdentityOutOfContext(utcTime);
            CreateDownlinkEarfcnOutOfContext(utcTime);
            CreateRssiOutOfContext(utcTime);
            CreateRsrpOutOfContext(utcTime);
            CreateRsrqOutOfContext(utcTime);
            LatestEpsNeighborList.Clear();
        }

        private void CreateCellIdentityOutOfContext(UtcTime utcTime)
        {
            // Sent only when the last element was in context, so repeated empty composes send
            // nothing and nothing is sent if no cell identity was ever published.
            if (LatestEpsNeighborCellIdentity != null && LatestEpsNeighborCellIdentity.InContext)
            {
                LatestEpsNeighborCellIdentity = new EpsNeighborCellIdentity(utcTime,
                    ProviderInstanceIdentity);
                Send(LatestEpsNeighborCellIdentity);
            }
        }

        private void CreateCellIdentity(UtcTime utcTime, IEnumerable<int> value)
        {
            LatestEpsNeighborCellIdentity = new EpsNeighborCellIdentity(utcTime,
                 ProviderInstanceIdentity,
                 value);
            Send(LatestEpsNeighborCellIdentity);
        }

        private void CreateDownlinkEarfcn(UtcTime utcTime, IEnumerable<Earfcn> value)
        {
            LatestEpsNeighborDownlinkEarfcn = new EpsNeighborDownlinkEarfcn(utcTime,
                ProviderInstanceIdentity,
                value);
            Send(LatestEpsNeighborDownlinkEarfcn);
        }

        private void CreateDownlinkEarfcnOutOfContext(UtcTime utcTime)
        {
            if (LatestEpsNeighborDownlinkEarfcn != null && LatestEpsNeighborDownlinkEarfcn.InContext)
            {
                LatestEpsNeighborDownlinkEarfcn = new EpsNeighborDownlinkEarfcn(utcTime,
                    ProviderInstanceIdentity);
                Send(LatestEpsNeighborDownlinkEarfcn);
            }
        }

        private void CreateRssi(UtcTime utcTime, IEnumerable<ReceivedSignalStrength> value)
        {
            // The RSSI list is still built by Create; it is just not sent.
            if (!generateNeighborRssi)
            {
                return;
            }

            LatestEpsNeighborRssi = new EpsNeighborRssi(utcTime,
                ProviderInstanceIdentity,
                value);
            Send(LatestEpsNeighborRssi);
        }

        private void CreateRssiOutOfContext(UtcTime utcTime)
        {
            if ((LatestEpsNeighborRssi != null) && LatestEpsNeighborRssi.InContext)
            {
                LatestEpsNeighborRssi = new EpsNeighborRssi(utcTime,
                    ProviderInstanceIdentity);
                Send(LatestEpsNeighborRssi);
            }
        }

        private void CreateRsrp(UtcTime utcTime, IEnumerable<EpsRsrp> value)
        {
            LatestEpsNeighborRsrp = new EpsNeighborRsrp(utcTime,
                ProviderInstanceIdentity,
                value);
            Send(LatestEpsNeighborRsrp);
        }

        private void CreateRsrpOutOfContext(UtcTime utcTime)
        {
            if (LatestEpsNeighborRsrp != null && LatestEpsNeighborRsrp.InContext)
            {
                LatestEpsNeighborRsrp = new EpsNeighborRsrp(utcTime,
                    ProviderInstanceIdentity);
                Send(LatestEpsNeighborRsrp);
            }
        }

        private void CreateRsrq(UtcTime utcTime, IEnumerable<EpsRsrq> value)
        {
            LatestEpsNeighborRsrq = new EpsNeighborRsrq(utcTime,
                ProviderInstanceIdentity,
                value);
            Send(LatestEpsNeighborRsrq);
        }

        private void CreateRsrqOutOfContext(UtcTime utcTime)
        {
            if (LatestEpsNeighborRsrq != null && LatestEpsNeighborRsrq.InContext)
            {
                LatestEpsNeighborRsrq = new EpsNeighborRsrq(utcTime,
                    ProviderInstanceIdentity);
                Send(LatestEpsNeighborRsrq);
            }
        }
    }
}
