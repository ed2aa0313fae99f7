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
    /// An information element that contains the total number of received Physical Uplink Shared Channel transport blocked that were successfully decoded, that is, number of positive (ACK) Hybrid Automatic Repeat Request (HARQ) acknowledgements.
    /// </summary>
    public sealed partial class EpsPuschBlockErrorRateAckCount : InformationElement<EpsPuschBlockErrorRateAckCount, int>
    {
        /// <summary>
        /// Converts the information element to an integer representation.
        /// </summary>
        /// <param name="key">A key that indentifies which of the available subvalues are to be converted.</param>
        /// <param name="unit">A unit describing the dimension and precision of the integer value.</param>
        /// <returns>The converted integer value.</returns>
        public override int? ToInt32(int key, Unit unit)
        {
            // Key and unit are not consulted; the element holds a single int, so validity alone
            // decides.
            if (!this.IsValid())
            {
                // Null signals no data, so callers can tell it apart from a genuine count of zero.
                return null;
            }

            // The value is returned unscaled for any requested unit.
            return this.Value;
        }

        /// <summary>
        /// Converts the information element to a string representation.
        /// </summary>
        /// <param name="key">A key that indentifies which of the available subvalues are to be converted.</param>
        /// <param name="unit">A unit describing the dimension and precision of the string value.</param>
        /// <returns>The converted string value.</returns>
        public override string ToString(int key, Unit unit)
        {
            // Mirrors ToInt32: when ToInt32 gives null, this gives an empty string.
            if (!this.IsValid())
            {
                return string.Empty;
            }

            // The value is read into a local once, after validity has been confirmed.
            int value = this.Value;

            // Invariant culture avoids locale-specific signs or digits.
            return value.ToString(CultureInfo.InvariantCulture);
        }
    }
}
