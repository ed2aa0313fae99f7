namespace NORRIRA.InformationElement
{
    using System.Globalization;
    using DataModel;
    using Refinement.InformationElement;

    public sealed partial class CdmaSleepCycleIndex : InformationElement<CdmaSleepCycleIndex, double>
    {
        /// <summary>
        ///   Converts the provided value to a double.
        /// </summary>
        /// <param name="key"> A caller-assigned key distinguishing a context. </param>
        /// <param name="unit"> The unit. </param>
        /// <returns> The double value. </returns>
        public override double? ToDouble(int key, Unit unit)
        {
            // Unlike the other elements here, validity is checked per key and unit, and the value
            // is exposed as a double rather than an int.
            return IsValid(key, unit)
                ? Value
                : (double?) null;
        }

        /// <summary>
        ///   Converts the provided value to a user-friendly string.
        /// </summary>
        /// <param name="key"> A caller-assigned key distinguishing a context. </param>
        /// <param name="unit"> The unit. </param>
        /// <returns> The string value. </returns>
        public override string ToString(int key, Unit unit)
        {
            // The numeric format string comes from StringDecoder. Output uses invariant culture,
            // and invalid gives empty text.
            return IsValid(key, unit)
                ? Value.ToString(StringDecoder.Decode("燣熗", 29093), CultureInfo.InvariantCulture)
                : string.Empty;
        }
    }
}
