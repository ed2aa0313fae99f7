/*
 * Measurement type whose value is a Throughput. It turns that value into a number or text in the
 * requested unit, but only when IsValid accepts the key and unit.
 */
namespace NORRIRA.InformationElement
{
	using NORRIRA.Business;
	using NORRIRA.Refinement.InformationElement;
	using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// HspaPhysicalServedThroughputDownlinkPerHarqProcessTotal measurement type.
    /// </summary>
    public sealed partial class HspaPhysicalServedThroughputDownlinkPerHarqProcessTotal : InformationElement<HspaPhysicalServedThroughputDownlinkPerHarqProcessTotal, Throughput>
    {
        public override double? ToDouble(int key, Unit unit)
        {
            // When the key or unit is rejected, null is returned instead of a number.
            if (!this.IsValid(key, unit))
            {
                return null;
            }

            return Value.ToDouble(unit);
        }

        public override string ToString(int key, Unit unit)
        {
            if (this.IsValid(key, unit))
            {
                return Value.ToString(unit);
            }

            // Rejected input gives an empty string here, not null.
            return string.Empty;
        }
    }
}
