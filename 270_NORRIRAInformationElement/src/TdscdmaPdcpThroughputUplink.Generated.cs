/*
 * Exposes uplink PDCP throughput as text or as a number in a requested unit. Both conversions are
 * guarded by the same key and unit validity check, which is written as a negated condition.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    public sealed partial class TdscdmaPdcpThroughputUplink : InformationElement<TdscdmaPdcpThroughputUplink, Throughput> /*information-element-header-block-end*/
    {
        /// <summary>
        /// Returns an empty string when the key or unit is invalid; otherwise the value is
        /// formatted in the requested unit.
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            /*information-element-to-string-key-unit-block-start*/
            return !this.IsValid(key, unit) ? string.Empty : Value.ToString(unit)/*information-element-to-string-key-unit-block-end*/;
        }

        /// <summary>
        /// Returns null for an invalid key or unit, which keeps it apart from a measured zero;
        /// otherwise the value is converted to the requested unit.
        /// </summary>
        public override double? ToDouble(int key, Unit unit)
        {
            /*information-element-to-double-key-unit-block-start*/
            return !this.IsValid(key, unit) ? (double?) null : Value.ToDouble(unit)/*information-element-to-double-key-unit-block-end*/;
        }
    }
}
