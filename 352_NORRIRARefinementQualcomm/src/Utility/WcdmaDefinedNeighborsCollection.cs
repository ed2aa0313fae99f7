/*
 * Keeps, for each UARFCN, the scrambling codes known to be neighbors there, plus the serving
 * UARFCNs, and uses them to guess which UARFCN a neighbor list belongs to. Callers fill it through
 * AddKnownNeighbors and set ServingPrimaryUarfcn before guessing. The guess first trusts the valid
 * UARFCNs carried in the list. Otherwise it matches the list's scrambling codes against the known
 * sets and weighs the serving UARFCN. ServingSecondaryUarfcn is stored but not read by the
 * guessing code.
 */
namespace NORRIRA.Refinement.Qualcomm.Utility
{
    using System.Collections.Generic;
    using System.Linq;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement.MsBehavior;
    using NORRIRA.InformationElement.RadioMeasurement;
    using NORRIRA.InformationElement.UeState;
    using NORRIRA.Core;
    using NORRIRA.Refinement.Utility.Wcdma;

    internal class WcdmaDefinedNeighborsCollection
    {
        /// <summary>
        /// Keyed by UARFCN. The sorted set drops duplicate scrambling codes and keeps them in
        /// order.
        /// </summary>
        private readonly Dictionary<Uarfcn, SortedSet<ScramblingCode>> knownNeighbors;
        private Uarfcn servingPrimaryUarfcn;
        private Uarfcn servingSecondaryUarfcn;

        /// <summary>
        /// Returns a copied list, or an empty one for an unknown UARFCN, so callers cannot change
        /// the stored set through it.
        /// </summary>
        internal IReadOnlyList<ScramblingCode> GetKnownNeigbors(Uarfcn neighborUarfcn)
        {
            SortedSet<ScramblingCode> foundNeighbors;
            if (!this.knownNeighbors.TryGetValue(neighborUarfcn, out foundNeighbors))
            {
                return new List<ScramblingCode>();
            }

            return foundNeighbors.ToList();
        }

        internal IReadOnlyList<Uarfcn> KnownNeighborUarfcns
        {
            get { return this.knownNeighbors.Keys.ToList(); }
        }

        /// <summary>
        /// A null argument clears every UARFCN. Otherwise only that UARFCN's codes are removed, and
        /// an absent key is ignored.
        /// </summary>
        internal void ClearKnownNeighbors(Uarfcn neighborUarfcn = null)
        {
            if (neighborUarfcn == null)
            {
                this.knownNeighbors.Clear();
                return;
            }

            this.knownNeighbors.Remove(neighborUarfcn);
        }

        /// <summary>
        /// The set is created on first use, and UnionWith ignores codes already present.
        /// </summary>
        internal void AddKnownNeighbors(Uarfcn neighborUarfcn, params ScramblingCode[] scramblingCodes)
        {
            if (!this.knownNeighbors.ContainsKey(neighborUarfcn))
            {
                this.knownNeighbors[neighborUarfcn] = new SortedSet<ScramblingCode>();
            }

            this.knownNeighbors[neighborUarfcn].UnionWith(scramblingCodes);
        }

        internal Uarfcn GuessInterFrequencyUarfcnFromKnownNeighborList(IReadOnlyList<WcdmaNeighborWithAdditionalInfo> neighbors)
        {
            // An empty list cannot be matched, so it is invalid.
            if (!neighbors.Any())
            {
                return Uarfcn.InvalidValue;
            }

            var foundNeighbors = new SortedSet<Uarfcn>();
            var neighborType = neighbors[0].FrequencyType;

            foreach (var nbr in neighbors)
            {
                // Mixing frequency types makes the list ambiguous, so any neighbor whose type
                // differs from the first one's makes the whole guess invalid.
                if (nbr.FrequencyType != neighborType)
                {
                    return Uarfcn.InvalidValue;
                }

                var uarfcn = nbr.Neighbor.UarfcnScramblingCode.Uarfcn;
                if (!uarfcn.IsValid)
                {
                    continue;
                }

                foundNeighbors.Add(uarfcn);
            }

            // Exactly one distinct valid UARFCN in the list is the answer. Two or more conflict
            // and give invalid.
            if (foundNeighbors.Count == 1)
            {
                return foundNeighbors.First();
            }

            if (foundNeighbors.Count > 1)
            {
                return Uarfcn.InvalidValue;
            }

            // Reached only when no neighbor carried a valid UARFCN, so the guess must come from
            // scrambling codes alone.
            var scramblingsInList = new SortedSet<ScramblingCode>();
            foreach (var neighbor in neighbors)
            {
                scramblingsInList.Add(neighbor.Neighbor.UarfcnScramblingCode.ScramblingCode);
            }

            foreach (var neighborDef in this.knownNeighbors)
            {
                // This means everything in the list fits into a known neighbor
                if (neighborDef.Value.IsSupersetOf(scramblingsInList))
                {
                    // Every known UARFCN whose set contains all of the list's codes becomes a
                    // candidate.
                    foundNeighbors.Add(neighborDef.Key);
                }
            }

            if (this.ServingPrimaryUarfcn != null && this.ServingPrimaryUarfcn.IsValid)
            {
                // It may be an intra-frequency neighbor (right now)
                if (neighborType == UtranNeighborFrequencyType.IntraFrequency)
                {
                    return this.ServingPrimaryUarfcn;
                }

                // With a valid serving UARFCN, any type other than intra- or inter-frequency gives
                // invalid.
                if (neighborType != UtranNeighborFrequencyType.InterFrequency)
                {
                    return Uarfcn.InvalidValue;
                }

                // If we don't find a unique match, let's throw out what we know about our serving cell and see if it gets better
                // Example: Serving cell is 10404, Neighbor list contains 10404/79 & 10504/79. This algorithm still gets us 10504.
                foundNeighbors.Remove(this.ServingPrimaryUarfcn);
                if (foundNeighbors.Count == 1)
                {
                    return foundNeighbors.First();
                }
                return Uarfcn.InvalidValue;
            }

            // Without a valid serving UARFCN, the candidate must be unique. If code 79 is known
            // under both 10404 and 10504, there are two candidates and the result is invalid.
            if (foundNeighbors.Count == 1)
            {
                return foundNeighbors.First();
            }

            return Uarfcn.InvalidValue;
        }

        /// <summary>
        /// Runs the list guess on a one-element list, so the same frequency-type and serving-cell
        /// rules apply.
        /// </summary>
        internal Uarfcn GuessInterFrequencyUarfcnFromKnownNeighbor(WcdmaNeighborWithAdditionalInfo neighbor)
        {
            return this.GuessInterFrequencyUarfcnFromKnownNeighborList(new List<WcdmaNeighborWithAdditionalInfo>() {neighbor});
        }

        internal Uarfcn ServingPrimaryUarfcn
        {
            get { return this.servingPrimaryUarfcn; }
            set { this.servingPrimaryUarfcn = value; }
        }

        internal Uarfcn ServingSecondaryUarfcn
        {
            get { return this.servingSecondaryUarfcn; }
            set { this.servingSecondaryUarfcn = value; }
        }

        public WcdmaDefinedNeighborsCollection()
        {
            this.knownNeighbors = new Dictionary<Uarfcn, SortedSet<ScramblingCode>>();
        }
    }
}
