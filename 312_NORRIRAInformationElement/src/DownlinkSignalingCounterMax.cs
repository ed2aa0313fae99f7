namespace NORRIRA.InformationElement
{
    using System.Globalization;

    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Represents the information element: DownlinkSignalingCounterMax. Unit = <no unit>.
    /// </summary>
    public sealed partial class DownlinkSignalingCounterMax : InformationElement<DownlinkSignalingCounterMax, short>
    {
        /// <summary>
        /// Converts the information elements value to Int32.
        /// </summary>
        /// <param name="key">The information elements key.</param>
        /// <param name="unit">The unit.</param>
        /// <returns>True if successful. False if not successful.</returns>
        public override int? ToInt32(int key, Unit unit)
        {
            // The short value widens to int without loss. An invalid element gives null, not zero.
            return this.IsValid() ? this.Value : default(int?);
        }

        /// <summary>
        /// Converts the information elements value to string.
        /// </summary>
        /// <param name="key">The information elements key.</param>
        /// <param name="unit">The unit.</param>
        /// <returns>The string.</returns>
        public override string ToString(int key, Unit unit)
        {
            // Invariant culture keeps the text the same on every machine whatever its regional
            // settings. An invalid element gives an empty string.
            return this.IsValid() ? this.Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }
    }
}
