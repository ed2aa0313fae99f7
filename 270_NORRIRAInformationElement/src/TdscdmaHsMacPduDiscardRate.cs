using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Information element for Tdscdma Hs Mac Pdu Discard Rate.
    /// </summary>
    public sealed partial class TdscdmaHsMacPduDiscardRate : InformationElement<TdscdmaHsMacPduDiscardRate, PercentageValue>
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
        public  override double? ToDouble(int key, Unit unit)
        {
            return this.IsValid(key, unit) ? Value.ToDouble(unit) : (double?)null;
        }

        /// <summary>
        /// Get the string representation formatted specifically for the given <paramref name="unit" />.
        /// </summary>
        /// <param name="key">The key for the value range.</param>
        /// <param name="unit">The unit for which to format the string representation.</param>
        /// <returns>A string representation of the value.</returns>
        public override string ToString(int key, Unit unit)
        {
            return this.IsValid(key, unit) ? Value.ToString(unit) : string.Empty;
        }
    }
}
