/*
 * Exposes downlink packet loss as an information element mapping integer keys to PercentageValue
 * readings. Every per-key query first requires the element to be in context. Out of context, or
 * with an unknown key, it answers with an empty key list, false, null or an empty string instead
 * of failing.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Diagnostics.Contracts;

    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    public sealed partial class AvailableBandwidthMeasurementsPacketLossDownlink : 
        InformationElement<AvailableBandwidthMeasurementsPacketLossDownlink, IDictionary<int, PercentageValue>>
    {
        public override IEnumerable<int> PossibleKeys {
            get {
                return InContext ? Value.Keys : new Collection<int>();
            }
        }

        public override bool IsKeyValid(int key) {
            return InContext && IsKeyInRange(key);
        }

        public override bool IsValid(int key, Unit unit) {
            // The conditions short-circuit in order, so the percentage is only inspected once the
            // key is known to be present. A null or invalid percentage makes the key invalid even
            // though it is stored.
            return IsKeyValid(key) && Value.TryGetValue(key, out var percentage) && IsElementValid(percentage);
        }

        public override double? ToDouble(int key, Unit unit) {
            return InContext && Value.TryGetValue(key, out var percentage) ? percentage.ToDouble(unit) : (double?)null;
        }

        public override string ToString(int key, Unit unit) {
            return InContext && Value.TryGetValue(key, out var percentage) ? percentage.ToString(unit) : string.Empty;
        }

        #region  Private Methods

        private static bool IsElementValid(PercentageValue element) {
            return element != null && element.IsValid;
        }

        private bool IsKeyInRange(int key) {
            return Value.ContainsKey(key);
        }

        #endregion
    }
}
