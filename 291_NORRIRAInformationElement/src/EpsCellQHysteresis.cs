/*
 * Carries one byte hysteresis value and converts it to an int or an invariant-culture string. It
 * gives null or an empty string when the key or unit is not valid.
 */
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class EpsCellQHysteresis : InformationElement<EpsCellQHysteresis, byte>
    {
        public override int? ToInt32(int key, Unit unit) { return IsValid(key, unit) ? (int?)Value : null; }

        public override string ToString(int key, Unit unit) { return IsValid(key, unit) ? Value.ToString(CultureInfo.InvariantCulture) : string.Empty; }
    }
}
