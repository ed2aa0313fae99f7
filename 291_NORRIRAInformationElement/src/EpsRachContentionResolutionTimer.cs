/*
 * Exposes the element's Byte value as an Int32 or as an invariant-culture string, but only when
 * IsValid accepts the requested key and unit.
 */
using System;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

using System.Globalization;

namespace NORRIRA.InformationElement {
    public sealed partial class EpsRachContentionResolutionTimer :
        InformationElement<EpsRachContentionResolutionTimer, Byte> {

        public override Nullable<Int32> ToInt32(Int32 key, Unit unit) {
            Nullable<Int32> value;
            if (IsValid(key, unit)) {
                value = Value;
            }
            else {
                value = null;
            }
            return value;
        }

        public override string ToString(Int32 key, Unit unit) {
            // An invalid key or unit yields an empty string here, not null as in ToInt32, and a
            // Value of 8 prints "8" whatever the current culture.
            return IsValid(key, unit) ? Value.ToString(CultureInfo.InvariantCulture) : String.Empty;
        }
    }
}
