/*
 * Turns the uplink successful Eagch rate percentage into a double or text in the requested unit
 * through PercentageValue. It returns null or an empty string when IsValid rejects the key and
 * unit.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    public sealed partial class HspaUplinkSuccessfulEagchRate : InformationElement<HspaUplinkSuccessfulEagchRate, PercentageValue>
    {
        public override double? ToDouble(int key, Unit unit)
        {
            if (IsValid(key, unit) == false)
                return null;

            return Value.ToDouble(unit);
        }

        public override string ToString(int key, Unit unit)
        {
            if (IsValid(key, unit) == false)
                return string.Empty;

            return Value.ToString(unit);
        }
    }
}
