/*
 * Exposes a read-only integer list in which a key counts only if it indexes the list. ToInt32
 * returns the entry when IsValid passes. ToString formats that entry with the invariant culture,
 * or returns an empty string otherwise.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using System.Collections.ObjectModel;
using System.Globalization;

namespace NORRIRA.InformationElement
{
    public sealed partial class TdscdmaNeighborPathloss : InformationElement<TdscdmaNeighborPathloss, ReadOnlyCollection<int>>
    {
        public override bool IsKeyValid(int key)
        {
            if (base.IsKeyValid(key))
            {
                return key < Value.Count;
            }

            return false;
        }

        public override int? ToInt32(int key, Unit unit)
        {
			if (IsValid(key, unit))
			{
				return Value[key];
			}

			return null;
        }

        public override string ToString(int key, Unit unit)
        {
            // A null result here means the key or unit failed validation.
            var result = ToInt32(key, unit);

            if (result.HasValue)
            {
                return Value[key].ToString(CultureInfo.InvariantCulture);
            }

            return string.Empty;
        }
    }
}
