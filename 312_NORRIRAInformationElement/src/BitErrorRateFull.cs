namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    /// <summary>
    /// Represents the information element: BitErrorRateFull. Unit = Percent.
    /// </summary>
    public sealed partial class BitErrorRateFull : InformationElement<BitErrorRateFull, PercentageValue>
    {
        /// <summary>
        /// Converts the information elements value to double.
        /// </summary>
        /// <param name="key">The information elements key.</param>
        /// <param name="unit">The unit.</param>
        /// <returns>True if successful. False if not successful.</returns>
        public override double? ToDouble(int key, Unit unit)
        {
            // Returns null instead of a number when the value is not valid for this key and unit,
            // so callers can tell a missing value from zero.
            return this.IsValid(key, unit) ? this.Value.ToDouble(unit) : default(double?);
        }

        /// <summary>
        /// Converts the information elements value to string.
        /// </summary>
        /// <param name="key">The information elements key.</param>
        /// <param name="unit">The unit.</param>
        /// <returns>The string.</returns>
        public override string ToString(int key, Unit unit) 
        {
            // An invalid value renders as an empty string rather than a number.
            return this.IsValid(key, unit) ? this.Value.ToString(unit) : string.Empty;
        }
    }
}
