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
    /// An information element that contains the number of positive (ACK) acknowledgements for Physical Downlink Shared Channel transport block 0.
    /// </summary>
    public sealed partial class EpsPdschBlockErrorRateTb0AckCount : InformationElement<EpsPdschBlockErrorRateTb0AckCount, short>
    {
        /// <summary>
        /// Converts the information element to an integer representation.
        /// </summary>
        /// <param name="key">A key that indentifies which of the available subvalues are to be converted.</param>
        /// <param name="unit">A unit describing the dimension and precision of the integer value.</param>
        /// <returns>The converted integer value.</returns>
        public override int? ToInt32(int key, Unit unit)
        {
            // Validity is checked against the requested key and unit, so an unaccepted combination
            // gives null rather than a stale or meaningless count.
            if (!this.IsValid(key, unit))
            {
                return null;
            }

            // Widening short to int never loses data; the result always lies between -32768 and
            // 32767.
            return (int)this.Value;
        }

        /// <summary>
        /// Converts the information element to a string representation.
        /// </summary>
        /// <param name="key">A key that indentifies which of the available subvalues are to be converted.</param>
        /// <param name="unit">A unit describing the dimension and precision of the string value.</param>
        /// <returns>The converted string value.</returns>
        public override string ToString(int key, Unit unit)
        {
            if (this.IsValid(key, unit))
            {
                short value = this.Value;
                // Invariant culture gives the same text on every machine locale, for example -5
                // always renders as "-5".
                return value.ToString(CultureInfo.InvariantCulture);
            }

            // An empty string, not null, means no value, so callers can concatenate without a null
            // check.
            return string.Empty;
        }
    }
}
