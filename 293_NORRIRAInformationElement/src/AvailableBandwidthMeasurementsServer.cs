/*
 * Holds the server name for each integer server id; out of context it reports no keys, no valid
 * entries and empty text.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class AvailableBandwidthMeasurementsServer : InformationElement<AvailableBandwidthMeasurementsServer, IDictionary<int, string>>
    {
        public override IEnumerable<int> PossibleKeys { get { return InContext ? Value.Keys : new Collection<int>(); } }

        public override bool IsKeyValid(int key) { return InContext && IsKeyInRange(key); }

        /// <summary>
        /// A key is valid only while in context, present, and mapped to a non-null, non-empty name;
        /// the unit is ignored.
        /// </summary>
        public override bool IsValid(int key, Unit unit) { return IsKeyValid(key) && Value.TryGetValue(key, out string element) && IsElementValid(element); }

        /// <summary>
        /// Returns the stored name unchanged, since a string formats as itself.
        /// </summary>
        public override string ToString(int key, Unit unit) { return InContext && Value.TryGetValue(key, out var element) ? element.ToString(CultureInfo.InvariantCulture) : string.Empty; }

        private static bool IsElementValid(string element) { return !string.IsNullOrEmpty(element); }

        private bool IsKeyInRange(int key) { return Value.ContainsKey(key); }
    }
}
