/*
 * Turns the single Throughput of the Tdscdma RLC total downlink throughput element into text or a
 * number in a requested unit.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class TdscdmaRlcTotalThroughputDownlink : InformationElement<TdscdmaRlcTotalThroughputDownlink, Throughput>
    {
        public override string ToString(int key, Unit unit)
        {
            // IsValid decides for this key and unit. When it fails, the result is an empty string
            // rather than an exception.
            if (!IsValid(key, unit))
            {
                return string.Empty;
            }
            return Value.ToString(unit);
        }

        public override double? ToDouble(int key, Unit unit)
        {
            if (IsValid(key, unit))
            {
                // Otherwise returns null, while a valid value is converted into the requested
                // unit.
                return Value.ToDouble(unit);
            }
            return null;
        }
    }
}
