/*
 * Converts a frequency-offset value to a number or to text in the requested unit, giving null or
 * an empty string when IsValid rejects the key and unit.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class EpsAutomaticFrequencyControlAdjustedOffset
        : InformationElement<EpsAutomaticFrequencyControlAdjustedOffset, FrequencyOffset>
    {
        public override double? ToDouble(int key, Unit unit)
        {
            return IsValid(key, unit) ? Value.ToDouble(unit) : default(double?);
        }

        public override string ToString(int key, Unit unit)
        {
            return IsValid(key, unit) ? Value.ToString(unit) : string.Empty;
        }
    }
}
