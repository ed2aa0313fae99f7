/*
 * Holds a read-only list of integers and answers per-index queries against it. A key is valid only
 * inside the list, and an entry is valid only if it is not 255. ToInt32 and ToString return the
 * entry, or null or an empty string otherwise.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using System.Collections.ObjectModel;
using System.Globalization;

namespace NORRIRA.InformationElement
{
    public sealed partial class TdscdmaNeighborCpi : InformationElement<TdscdmaNeighborCpi, ReadOnlyCollection<int>>
    {
        public override bool IsKeyValid(int key)
        {
            if (base.IsKeyValid(key))
            {
                // With three entries, keys 0 to 2 pass and 3 fails, provided the base check
                // passes.
                return key < Value.Count;
            }

            return false;
        }

        public override bool IsValid(int key, Unit unit)
        {
            if (base.IsValid(key, unit))
            {
                if (IsKeyValid(key))
                {
                    return Value[key] != 255;
                }
            }
            return false;
        }

        public override int? ToInt32(int key, Unit unit)
        {
            int? result = null;

            // An out-of-context element returns null even for a valid key.
            if (InContext && IsValid(key, unit))
            {
                result = Value[key];
            }

            return result;
        }

        public override string ToString(int key, Unit unit)
        {

            if (!IsValid(key, unit))
            {
                return string.Empty;
            }

            int? temp = ToInt32(key, unit).Value;
            return temp == null ? string.Empty : temp.Value.ToString(CultureInfo.InvariantCulture);
        }
    }
}
