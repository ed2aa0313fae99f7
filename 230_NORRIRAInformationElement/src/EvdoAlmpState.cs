using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Information element class
    /// </summary>
    public sealed partial class EvdoAlmpState : InformationElement<EvdoAlmpState, byte>
    {
        /// <summary>
        /// Converts the information element's native value type to int.
        /// </summary>
        /// <param name="key">Index of value.</param>
        /// <param name="unit">Unit.</param>
        /// <returns>Value converted to an int.</returns>
        public override Nullable<int> ToInt32(int key, Unit unit)
        {
            // The key and unit are ignored because there is one value. An invalid element gives
            // null, so it is never mistaken for the valid state 0.
            if (this.IsValid())
            {
                return (int)this.Value;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Converts the value to string.
        /// </summary>
        /// <param name="key">Index of value.</param>
        /// <param name="unit">Unit.</param>
        /// <returns>String representation.</returns>
        public override string ToString(int key, Unit unit)
        {
            if (this.IsValid())
            {
                byte v = Value;

                // Invariant culture keeps the text the same on every machine; for example, 5 is
                // always "5".
                return v.ToString(CultureInfo.InvariantCulture);
            }
            else
            {
                // An invalid element prints as an empty string rather than a number.
                return string.Empty;
            }
        }
    }
}
