/*
 * Turns the single Throughput of the Tdscdma RLC total uplink throughput element into text or a
 * number in a requested unit.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class TdscdmaRlcTotalThroughputUplink : InformationElement<TdscdmaRlcTotalThroughputUplink, Throughput>
    {
        public override string ToString(int key, Unit unit)
        {
            // IsValid decides for this key and unit, and a failing check gives an empty string.
            if (IsValid(key, unit))
            {
                return Value.ToString(unit);
            }
            return string.Empty;
        }

        public override double? ToDouble(int key, Unit unit)
        {
            if (IsValid(key, unit))
            {
                // Converts a valid value into the requested unit and returns null for an invalid
                // one.
                return Value.ToDouble(unit);
            }
            return null;
        }
    }
}
