/*
 * Turns the total RS power value into a number or text for a given key and unit, giving null or an
 * empty string when IsValid rejects them.
 */
namespace NORRIRA.InformationElement
{
    using System.Diagnostics.CodeAnalysis;

    using DataModel;

    using Domain.Refinement;
    using Refinement.InformationElement;
    using System.Globalization;

    public sealed partial class EpsServingCellTotalRsPower : InformationElement<EpsServingCellTotalRsPower, double>
    {
        public override double? ToDouble(int key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return null;
            }

            // No unit conversion happens here; the stored value is returned as it is for any valid
            // unit.
            return Value;
        }

        public override string ToString(int key, Unit unit)
        {
            string result = string.Empty;

            var valueDouble = ToDouble(key, unit);

            if (valueDouble.HasValue)
            {
                // Only DecibelMilliwatt yields text, so -85.37 becomes "-85.4". Any other unit
                // that passes IsValid leaves the result empty.
                switch (unit)
                {
                    case Unit.DecibelMilliwatt:
                        {
                            result = string.Format(CultureInfo.InvariantCulture, "{0:F1}", valueDouble.Value);
                            break;
                        }
                }
            }
            return result;
        }
    }
}
