/*
 * Exposes downlink PDCP throughput as text or as a number in a requested unit. Both conversions
 * pass through the same key and unit validity check first.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    public sealed partial class TdscdmaPdcpThroughputDownlink : InformationElement<TdscdmaPdcpThroughputDownlink, Throughput> /*information-element-header-block-end*/
    {
        /// <summary>
        /// An invalid key or unit gives an empty string; otherwise the throughput is formatted in
        /// the requested unit.
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            /*information-element-to-string-key-unit-block-start*/
            return IsValid(key, unit) ? Value.ToString(unit) : string.Empty/*information-element-to-string-key-unit-block-end*/;
        }

        /// <summary>
        /// An invalid key or unit gives null rather than 0, so a missing reading stays distinct
        /// from a real zero throughput.
        /// </summary>
        public override double? ToDouble(int key, Unit unit)
        {
            /*information-element-to-double-key-unit-block-start*/
            return IsValid(key, unit) ? Value.ToDouble(unit) : (double?) null/*information-element-to-double-key-unit-block-end*/;
        }
    }
}
