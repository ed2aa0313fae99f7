namespace NORRIRA.InformationElement
{
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Provides methods for handling HTTP IP service access failure ratio information element
    /// </summary>
    public sealed partial class HttpIPServiceAccessFailureRatio : InformationElement<HttpIPServiceAccessFailureRatio, double>
    {
        /// <summary>
        /// Returns a string representation of the HTTP IP service access failure ratio information element
        /// </summary>
        /// <param name="key">The debug view key (not used)</param>
        /// <param name="unit">The debug view unit (not used)</param>
        /// <returns>
        /// A string representation of the HTTP IP service access failure ratio information element
        /// </returns>
        public override string ToString(int key, Unit unit)
        {
            return IsValid() ? Value.ToString("", CultureInfo.InvariantCulture) : string.Empty;
        }
    }
}
