/*
 * Holds the best time offset of each scanned channel as a read-only list of ints read through a
 * 1-based key. Keys or units that fail validation give null from ToInt32 and an empty string from
 * ToString.
 */
using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class WcdmaScannedBestTimeOffset : InformationElement<WcdmaScannedBestTimeOffset, ReadOnlyCollection<int>>
    {
        /// <summary>
        /// Adds a bound to the base check. With three entries, keys 1 to 3 pass while 0 and 4 fail.
        /// </summary>
        public override bool IsKeyValid(int key)
        {
            return base.IsKeyValid(key) && key > 0 && key <= Value.Count;
        }

        public override int? ToInt32(int key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return null;
            }

            // ConvertKey maps the already validated key onto a position in the list.
            return Value[ConvertKey(key)];
        }

        public override string ToString(int key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return string.Empty;
            }

            return Value[ConvertKey(key)].ToString(CultureInfo.InvariantCulture);
        }
    }
}
