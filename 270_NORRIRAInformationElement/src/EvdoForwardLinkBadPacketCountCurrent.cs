/*
 * Element that holds a read-only list of integer counts, where key is the index. IsKeyValid adds a
 * bounds check to the base check. ToInt32 and ToString return the entry at key, or null or an
 * empty string when the check fails.
 */
using System;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using System.Globalization;

namespace NORRIRA.InformationElement
{
    public sealed partial class EvdoForwardLinkBadPacketCountCurrent : InformationElement<EvdoForwardLinkBadPacketCountCurrent, ReadOnlyCollection<int>>
    {
        public override bool IsKeyValid(int key)
        {
            if (!base.IsKeyValid(key))
            {
                return false;
            }

            // Example: with three counts, keys 0 to 2 pass and key 3 fails.
            return Value.Count > key;
        }

        public override int? ToInt32(int key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return null;
            }

            // Returns the raw count; no unit conversion is applied.
            return Value[key];
        }

        public override string ToString(int key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return String.Empty;
            }

            // Uses the invariant culture so the digits do not depend on locale settings.
            return Value[key].ToString(CultureInfo.InvariantCulture);
        }
    }
}
