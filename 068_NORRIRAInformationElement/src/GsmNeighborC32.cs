/*
 * Holds one short per neighbor, addressed by list index. Int16.MinValue marks a missing entry.
 * Keys at or beyond the count are rejected. The numeric and text conversions fall back to null and
 * an empty string whenever IsValid is false.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class GsmNeighborC32 : InformationElement<GsmNeighborC32, ReadOnlyCollection<short>>
    {
        #region InformationElement Overrides
        public override bool IsValid(int key, Unit unit)
        {
            // The entry is read only after the base check passes.
            return base.IsValid(key, unit) && base.Value[key] != Int16.MinValue;
        }

        public override bool IsKeyValid(int key)
        {
            // The upper bound is the list's count.
            return base.IsKeyValid(key) && base.Value.Count > key;
        }

        public override Int32? ToInt32(int key, Unit unit)
        {
            return IsValid(key, unit) ? (Int32?)base.Value[key] : null;
        }

        public override string ToString(int key, Unit unit)
        {
            // The invariant culture makes, for example, -3 always print as "-3".
            return IsValid(key, unit) ? base.Value[key].ToString(CultureInfo.InvariantCulture) : string.Empty;
        }
        #endregion
    }
}
