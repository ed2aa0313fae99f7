/*
 * Element that holds a read-only list of total bad-packet counts indexed by key. It validates key
 * against the list length and renders the entry at key as an int or as text. An invalid key or
 * element gives null or an empty string.
 */
using System;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using System.Globalization;

namespace NORRIRA.InformationElement
{
    public sealed partial class EvdoForwardLinkBadPacketCountTotal : InformationElement<EvdoForwardLinkBadPacketCountTotal, ReadOnlyCollection<int>>
    {
        public override bool IsKeyValid(int key)
        {
            // The base check runs first and short-circuits; with two counts, key 1 passes and key
            // 2 fails.
            return base.IsKeyValid(key) && Value.Count > key;
        }

        public override int? ToInt32(int key, Unit unit)
        {
            if (IsValid(key, unit))
            {
                // The raw stored count is returned; unit is not applied.
                return Value[key];
            }
            else
            {
                return null;
            }
        }

        public override string ToString(int key, Unit unit)
        {
            if (IsValid(key, unit))
            {
                // Formatted with the invariant culture, for example 1234 with no group separator.
                return Value[key].ToString(CultureInfo.InvariantCulture);
            }
            else
            {
                return String.Empty;
            }
        }
    }
}
