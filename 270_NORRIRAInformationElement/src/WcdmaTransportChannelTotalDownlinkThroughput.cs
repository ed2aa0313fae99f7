/*
 * Holds the total downlink transport channel throughput as one Throughput value and returns it as
 * a number or as text in a requested unit. The key is used only by the validity check. An invalid
 * key or unit gives null or an empty string, and unit conversion is left to Throughput.
 */
namespace NORRIRA.InformationElement
{
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Business;

    /// <summary>
    /// Represents the total WcdmaTransport Channel Downlink Throughput.
    /// </summary>
    [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Reviewed. Suppression is OK.")]
    public sealed partial class WcdmaTransportChannelTotalDownlinkThroughput : InformationElement<WcdmaTransportChannelTotalDownlinkThroughput, Throughput>
    {
        /// <inheritdoc />
        public override double? ToDouble(int key, DataModel.Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return null;
            }

            return this.Value.ToDouble(unit);
        }

        /// <inheritdoc />
        public override string ToString(int key, DataModel.Unit unit)
        {
            return this.IsValid(key, unit) ? this.Value.ToString(unit) : string.Empty;
        }
    }
}
