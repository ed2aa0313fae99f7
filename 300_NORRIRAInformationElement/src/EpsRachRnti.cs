using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Class EpsRachRnti
    /// </summary>
    public sealed partial class EpsRachRnti : InformationElement<EpsRachRnti, int>
    {
        /// <summary>
        /// To the int32.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="unit">The unit.</param>
        /// <returns>System.Nullable{System.Int32}.</returns>
        public override int? ToInt32(int key, Unit unit)
        {
            // Returns null, not 0, when the key or unit is not valid, so an RNTI of 0 stays
            // distinct from no value.
            return this.IsValid(key, unit) ? new int?(base.Value) : default(int?);
        }

        /// <summary>
        /// To the string.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="unit">The unit.</param>
        /// <returns>System.String.</returns>
        public override string ToString(int key, Unit unit)
        {
            // Invariant culture keeps locale grouping out of the digits. An invalid key or unit
            // gives an empty string.
            return this.IsValid(key, unit) ? base.Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }
    }
}
