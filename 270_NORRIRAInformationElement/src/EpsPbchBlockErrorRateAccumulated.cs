using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Holds one PercentageValue per element. Conversions check the key and unit, then go through
	/// PercentageValue for the requested unit.
	/// </summary>
	public sealed partial class EpsPbchBlockErrorRateAccumulated : InformationElement<EpsPbchBlockErrorRateAccumulated, PercentageValue>
	{
        /// <summary>
        /// Converts the InformationElement to a double float value.
        /// </summary>
        /// <param name="key">0 is the only valid key. Converting to a double float value.</param>
        /// <param name="unit">Unit value used in order to do the conversion.</param>
        /// <returns>A double value or null.</returns>
        public override double? ToDouble(int key, Unit unit)
        {
            // default(double?) is null, so a failed check behaves as in the interruption time
            // element.
            if (!IsValid(key, unit))
                return default(double?);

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

            // Uses the one-argument formatter. The interruption time element passes 1, so the two
            // string forms need not match.
            return Value.ToString(unit);
        }
	}
}
