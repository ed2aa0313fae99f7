/*
 * Exposes per-server uplink throughput keyed by integer server id, with the same rules as the
 * downlink element: out of context it offers no keys, null numbers and empty text.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class AvailableBandwidthMeasurementsThroughputUplink : InformationElement<AvailableBandwidthMeasurementsThroughputUplink, IDictionary<int, Throughput>>
    {
        public override IEnumerable<int> PossibleKeys { get { return InContext ? Value.Keys : new Collection<int>(); } }

        public override bool IsKeyValid(int key) { return InContext && IsKeyInRange(key); }

        /// <summary>
        /// A key is valid only while in context, present, and mapped to a non-null Throughput that
        /// reports IsValid; the unit is ignored.
        /// </summary>
        public override bool IsValid(int key, Unit unit) { return IsKeyValid(key) && Value.TryGetValue(key, out Throughput element) && IsElementValid(element); }

        /// <summary>
        /// Returns null rather than throwing for an unknown id, since TryGetValue is used instead
        /// of the indexer.
        /// </summary>
        public override double? ToDouble(int key, Unit unit) { return InContext && Value.TryGetValue(key, out var element) ? element.ToDouble(unit) : (double?)null; }

        public override string ToString(int key, Unit unit) { return InContext && Value.TryGetValue(key, out var element) ? element.ToString(unit) : string.Empty; }

        private static bool IsElementValid(Throughput element) { return element != null && element.IsValid; }

        private bool IsKeyInRange(int key) { return Value.ContainsKey(key); }
    }
}
