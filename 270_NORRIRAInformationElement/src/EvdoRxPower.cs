/*
 * Widens the EVDO receive power short to int, or formats it with the invariant culture so that -85
 * reads -85. Validity is checked with the key and unit passed in, and a failed check gives null or
 * an empty string.
 */
namespace NORRIRA.InformationElement
{
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class EvdoRxPower : InformationElement<EvdoRxPower, short>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            return IsValid(key, unit) ? (int?)Value : null;
        }

        public override string ToString(int key, Unit unit)
        {
            return IsValid(key, unit) ? Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }
    }
}
