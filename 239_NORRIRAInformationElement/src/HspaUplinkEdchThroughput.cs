/*
 * Holds a Throughput value and reads it as a double or a string in the requested unit. It gives
 * null or an empty string when IsValid fails.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class HspaUplinkEdchThroughput : InformationElement<HspaUplinkEdchThroughput, Throughput>
    {
        public override double? ToDouble(int key, Unit unit)
        {
            // The cast to double? gives both branches of the conditional the same type.
            return IsValid(key, unit) ? Value.ToDouble(unit) : (double?)null;
        }

        public override string ToString(int key, Unit unit)
        {
            return IsValid(key, unit) ? Value.ToString(unit) : string.Empty;
        }
    }
}
