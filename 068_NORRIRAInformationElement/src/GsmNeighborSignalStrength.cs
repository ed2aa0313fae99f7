/*
 * Exposes the per-neighbor signal strength list for reading by key and unit. A key is accepted
 * only if it passes the base checks and lies inside the list. Reads return null or an empty string
 * when the key or entry is invalid.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    public sealed partial class GsmNeighborSignalStrength : InformationElement<GsmNeighborSignalStrength, ReadOnlyCollection<GsmSignalStrength>>
    {
        /// <summary>
        /// Both checks must pass: the base check for the key and unit, then the entry's own IsValid
        /// flag.
        /// </summary>
        public override bool IsValid(int key, NORRIRA.DataModel.Unit unit)
        {
            if (!base.IsValid(key, unit)) return false;
            return base.Value[key].IsValid;
        }

        public override bool IsKeyValid(int key)
        {
            // Adds an upper bound to the base check; with three entries, key 3 fails.
            return ((base.IsKeyValid(key)) && (key < base.Value.Count));
        }

        public override int? ToInt32(int key, NORRIRA.DataModel.Unit unit)
        {
            if (IsValid(key, unit))
            {
                // The entry converts to short for the unit. That value is widened to int, and a
                // missing value gives null.
                var value = base.Value[key].ToInt16(unit);
                if (value.HasValue) return value.GetValueOrDefault();
            }
            return null;
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        public override string ToString(int key, NORRIRA.DataModel.Unit unit)
        {
            // An invalid key or entry yields string.Empty rather than null.
            if (IsValid(key, unit)) return base.Value[key].ToString(unit);
            return string.Empty;
        }
    }
}
