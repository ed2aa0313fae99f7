using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Class EpsRandomAccessPeriod
    /// </summary>
    public sealed partial class EpsRandomAccessPeriod : InformationElement<EpsRandomAccessPeriod, byte>
    {
        /// <summary>
        /// To the int32.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="unit">The unit.</param>
        /// <returns>System.Nullable{System.Int32}.</returns>
        public override int? ToInt32(int key, Unit unit)
        {
            // Widening byte to int cannot overflow, so 0 to 255 comes back unchanged. Null is
            // returned when the key or unit is not valid.
            return IsValid(key, unit) ? new int?((int)base.Value) : default(int?);
        }

        /// <summary>
        /// To the string.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="unit">The unit.</param>
        /// <returns>System.String.</returns>
        public override string ToString(int key, Unit unit)
        {
            // Gives culture-invariant text, or an empty string when the key or unit is not valid.
            return this.IsValid(key, unit) ? base.Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }
    }
}
