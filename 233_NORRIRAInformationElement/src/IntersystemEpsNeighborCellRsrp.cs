using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using System.Collections.ObjectModel;
using NORRIRA.Business;

namespace NORRIRA.InformationElement {
    public sealed partial class IntersystemEpsNeighborCellRsrp : InformationElement<IntersystemEpsNeighborCellRsrp, ReadOnlyCollection<EpsRsrp>> {

        public override bool IsKeyValid(int key) {
            if (base.IsKeyValid(key) && IsKeyInRange(key)) {
                return IsElementValid(Value[ConvertKey(key)]);
            }
            return false;
        }

        public override double? ToDouble(int key, Unit unit) {
            if (this.IsValid(key, unit)) {
                return Value[ConvertKey(key)].Value;
            }
            return null;
        }

        public override string ToString(int key, Unit unit) {
            if (this.IsValid(key, unit)) {
                return Value[ConvertKey(key)].ToString();
            }
            return string.Empty;
        }

        private bool IsKeyInRange(int key) {
            return key >= ExtendsInformationElementDimensionIdentity.MinIndex(InformationElementDimensionIdentity.TimeSlot) &&
                   ConvertKey(key) < Value.Count;
        }

        private static bool IsElementValid(EpsRsrp rsrp) {
            // A null entry is treated as invalid rather than dereferenced, so the list may hold
            // gaps.
            return rsrp != null && rsrp.Valid;
        }
    }
}
