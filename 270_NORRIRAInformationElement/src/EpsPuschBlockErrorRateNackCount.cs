namespace NORRIRA.InformationElement
{
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

#pragma warning disable StyleCop.CSharp.ReadabilityRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.OrderingRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.NamingRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.MaintainabilityRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.LayoutRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.DocumentationRules // CODESCANNING
    /// <summary>
    /// An information element that contains the total number of received Physical Uplink Shared Channel transport blocks that were erroneously decoded, that is, the number of negative (NACK) Hybrid Automatic Repeat Request (HARQ) acknowledgements.
    /// </summary>
    public sealed partial class EpsPuschBlockErrorRateNackCount : InformationElement<EpsPuschBlockErrorRateNackCount, int>
    {
        /// <summary>
        /// Converts the information element to an integer representation.
        /// </summary>
        /// <param name="key">A key that indentifies which of the available subvalues are to be converted.</param>
        /// <param name="unit">A unit describing the dimension and precision of the integer value.</param>
        /// <returns>The converted integer value.</returns>
        public override int? ToInt32(int key, Unit unit)
        {
            // Validity here ignores key and unit; the element holds one int, so every key and unit
            // gets the same answer.
            if (this.IsValid())
            {
                // The count is returned as stored, whatever unit is requested, and is implicitly
                // wrapped in int?.
                return this.Value;
            }

            // Null means no valid count, which is different from a count of zero.
            return null;
        }

        /// <summary>
        /// Converts the information element to a string representation.
        /// </summary>
        /// <param name="key">A key that indentifies which of the available subvalues are to be converted.</param>
        /// <param name="unit">A unit describing the dimension and precision of the string value.</param>
        /// <returns>The converted string value.</returns>
        public override string ToString(int key, Unit unit)
        {
            // Invariant culture keeps the digits identical on every locale. An invalid element
            // yields an empty string rather than null.
            return this.IsValid() ? this.Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }
    }
}
