/*
 * Wraps one Throughput limit and converts it to a number or text in the requested unit, giving
 * null or an empty string when the element is not valid.
 */
namespace NORRIRA.InformationElement
{
    using System;

    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class EvdoReverseRateAccessNetworkLimit : InformationElement<EvdoReverseRateAccessNetworkLimit, NORRIRA.Business.Throughput>
    {
        public override double? ToDouble(int key, Unit unit)
        {
            return !this.IsValid() ? default(double?) : this.Value.ToDouble(unit);
        }

        public override string ToString(int key, Unit unit)
        {
            return !this.IsValid() ? String.Empty : this.Value.ToString(unit);
        }
    }
}
