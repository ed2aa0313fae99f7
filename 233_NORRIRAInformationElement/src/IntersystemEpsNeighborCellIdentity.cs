/*
 * Exposes a read-only list of integer neighbour cell identities by key. A key counts only when the
 * base check accepts it, it maps inside the list, and the stored entry lies in 0..503, matching
 * the descriptor's unit range; otherwise the conversions yield null or an empty string.
 */
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using System.Collections.ObjectModel;

namespace NORRIRA.InformationElement {
    public sealed partial class IntersystemEpsNeighborCellIdentity : InformationElement<IntersystemEpsNeighborCellIdentity, ReadOnlyCollection<int>> {

        public override bool IsKeyValid(int key) {
            // Short-circuit order matters: the list is indexed only after IsKeyInRange has
            // confirmed the converted index is below Value.Count.
            if (base.IsKeyValid(key) && IsKeyInRange(key)) {
                return IsElementValid(Value[ConvertKey(key)]);
            }
            return false;
        }

        public override int? ToInt32(int key, Unit unit) {
            if (this.IsValid(key, unit)) {
                return Value[ConvertKey(key)];
            }
            return null;
        }

        public override string ToString(int key, Unit unit) {
            if (this.IsValid(key, unit)) {
                // Invariant culture keeps the text independent of the thread's culture.
                return Value[ConvertKey(key)].ToString(CultureInfo.InvariantCulture);
            }
            return string.Empty;
        }

        private bool IsKeyInRange(int key) {
            return key >= ExtendsInformationElementDimensionIdentity.MinIndex(InformationElementDimensionIdentity.Neighbor) &&
                   ConvertKey(key) < Value.Count;
        }

        private static bool IsElementValid(int physicalCellIdentity) {
            return physicalCellIdentity >= 0 && physicalCellIdentity <= 503;
        }
    }
}
