namespace NORRIRA.InformationElement
{
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Provides methods for handling streaming service non accessibility information element
    /// </summary>
    public sealed partial class StreamingServiceNonAccessibility : InformationElement<StreamingServiceNonAccessibility, double>
    {
        /// <summary>
        /// Returns a string representation of the streaming non accessibility information element
        /// </summary>
        /// <param name="key">The debug view key (not used)</param>
        /// <param name="unit">The debug view unit (not used)</param>
        /// <returns>
        /// A string representation of the streaming service non accessibility information element
        /// </returns>
        public override string ToString(int key, Unit unit)
        {
            return IsValid() ? Value.ToString("", CultureInfo.InvariantCulture) : string.Empty;
        }
    }
}
