using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Information element for the average Tdscdma Hs Pdsch C/I.
    /// </summary>
    public sealed partial class TdscdmaHsPdschCiAverage : InformationElement<TdscdmaHsPdschCiAverage, int>
    {
        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <param name="key">The key for the value range.</param>
        /// <param name="unit">The unit.</param>
        /// <returns>
        /// The value or a null value if the information element is invalid for the given <paramref name="key" /> or
        /// <paramref name="unit" />.
        /// </returns>
        public override int? ToInt32(int key, Unit unit)
        {
            return this.IsValid(key, unit) ? this.Value : (int?)null;
        }

        /// <summary>
        /// Gets the string representation formatted specifically for the given <paramref name="unit" />.
        /// </summary>
        /// <param name="key">The key for the value range.</param>
        /// <param name="unit">The unit for which to format the string representation.</param>
        /// <returns>A string representation of the value.</returns>
        public override string ToString(int key, Unit unit)
        {
            var value = this.ToInt32(key, unit);
            return value.HasValue ? value.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) : string.Empty;
        }
    }
}
