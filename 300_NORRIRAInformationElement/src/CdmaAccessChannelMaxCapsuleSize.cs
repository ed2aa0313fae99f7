using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Single-byte element. Both conversions ignore key and unit, so every key returns the same
    /// value.
    /// </summary>
    public sealed partial class CdmaAccessChannelMaxCapsuleSize : InformationElement<CdmaAccessChannelMaxCapsuleSize, byte>
    {
        /// <summary>
        /// Converts the value to an integer.
        /// </summary>
        /// <param name="key">The unit or an index.</param>
        /// <param name="unit">The <see cref="Unit"/>.</param>
        /// <returns>
        /// The value
        /// </returns>
        /// <remarks>
        /// The value of a logical self including unit and unit exponent is returned.
        /// </remarks>
        public override Nullable<int> ToInt32(int key, Unit unit)
        {
            // An invalid element gives null rather than 0, so callers can tell a missing reading
            // from a real 0.
            return IsValid() ? new Nullable<int>(Convert.ToInt32(Value)) : new Nullable<int>();
        }

        /// <summary>
        /// Converts the value to a string
        /// </summary>
        /// <param name="key">The unit or an index.</param>
        /// <param name="unit">The <see cref="Unit"/>.</param>
        /// <returns>
        /// The logical self including unit and unit exponent is returned.
        /// </returns>
        public override string ToString(int key, Unit unit)
        {
            // An invalid element gives an empty string. The invariant culture keeps the digits the
            // same on every locale.
            return (!IsValid()) ? string.Empty : ((byte) Value).ToString(CultureInfo.InvariantCulture);
        }
    }
}
