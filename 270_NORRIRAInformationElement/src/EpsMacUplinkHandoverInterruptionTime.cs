using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Holds one Duration per element. Conversions check the key and unit first, then go through
    /// Duration for the requested unit.
    /// </summary>
    public sealed partial class EpsMacUplinkHandoverInterruptionTime : InformationElement<EpsMacUplinkHandoverInterruptionTime, Duration>
    {
        /// <summary>
        /// Converts the InformationElement to a double float value.
        /// </summary>
        /// <param name="key">0 is the only valid key. Converting to a double float value.</param>
        /// <param name="unit">Unit value used in order to do the conversion.</param>
        /// <returns>A double value or null.</returns>
        public override double? ToDouble(int key, Unit unit)
        {
            // A key or unit that fails IsValid gives null rather than a converted value.
            if (!IsValid(key, unit))
                return null;

            return Value.ToDouble(unit);
        }

        /// <summary>
        /// Converts the InformationElement to a string.
        /// </summary>
        /// <param name="key">0 is the only valid key. Converting to a string.</param>
        /// <param name="unit">Unit value used in order to do the conversion.</param>
        /// <returns>A string value or string.Empty if conversion can not be done.</returns>
        public override string ToString(int key, Unit unit)
        {
            if (!IsValid(key, unit))
                return string.Empty;

            // The string form passes 1 to Duration's formatter, unlike the block error rate
            // element. Change both conversions together if the output should match.
            return Value.ToString(unit, 1);
        }
    }
}
