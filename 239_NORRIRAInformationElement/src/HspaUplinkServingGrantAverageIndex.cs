/*
 * Holds a byte as an information element and reports it as an int or as invariant-culture decimal
 * text.
 */
using System.Globalization;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    ///     Defines an information element <see cref="HspaUplinkServingGrantAverageIndex" />
    /// </summary>
    public sealed partial class HspaUplinkServingGrantAverageIndex : InformationElement<HspaUplinkServingGrantAverageIndex, byte>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            // The cast widens the byte to int? so both branches of the conditional share one type,
            // and a stored 37 comes back as 37.
            return IsValid(key, unit) ? (int?)Value : default(int?);
        }

        public override string ToString(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return string.Empty;
            }

            byte value = Value;

            return value.ToString(CultureInfo.InvariantCulture);
        }
    }
}
