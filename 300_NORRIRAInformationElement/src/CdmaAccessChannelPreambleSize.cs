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
    public sealed partial class CdmaAccessChannelPreambleSize : InformationElement<CdmaAccessChannelPreambleSize, byte>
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
            // The byte widens to int without loss. Null marks an invalid element instead of a 0
            // reading.
            return IsValid() ? new Nullable<int>(Value) : new Nullable<int>();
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
            // An invalid element gives an empty string. The invariant culture keeps the output
            // independent of locale.
            return IsValid() ? Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }
    }
}
