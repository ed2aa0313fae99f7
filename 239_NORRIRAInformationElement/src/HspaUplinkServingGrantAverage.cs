/*
 * Holds a double as an information element and reports it either as a number or as whole-number
 * text.
 */
using System.Globalization;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    ///     Defines an information element <see cref="HspaUplinkServingGrantAverage" />
    /// </summary>
    public sealed partial class HspaUplinkServingGrantAverage : InformationElement<HspaUplinkServingGrantAverage, double>
    {
        public override double? ToDouble(int key, Unit unit)
        {
            // The unit only feeds the IsValid check, and the stored double comes back unchanged.
            return this.IsValid(key, unit) ? Value : default(double?);
        }

        public override string ToString(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return string.Empty;
            }

            // N0 with the invariant culture rounds to no decimals and adds comma group separators,
            // so 1234.56 becomes "1,235".
            return string.Format(CultureInfo.InvariantCulture, "{0:N0}", Value);
        }
    }
}
