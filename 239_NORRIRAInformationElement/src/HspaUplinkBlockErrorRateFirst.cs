/*
 * Holds a percentage value for the first uplink block error rate and reads it as a double or a
 * string in the requested unit.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class HspaUplinkBlockErrorRateFirst : InformationElement<HspaUplinkBlockErrorRateFirst, NORRIRA.Refinement.Utility.PercentageValue>
    {
        public override double? ToDouble(int key, Unit unit)
        {
            if (IsValid(key, unit))
            {
                // Value is read only after IsValid passes. Otherwise the result is null here and
                // an empty string in ToString.
                return Value.ToDouble(unit);
            }
            return null;
        }

        public override string ToString(int key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return string.Empty;
            }
            return Value.ToString(unit);
        }
    }
}
