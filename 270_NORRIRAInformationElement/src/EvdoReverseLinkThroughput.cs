/*
 * Wraps one Throughput value and hands numeric and text conversion in the requested unit to it,
 * giving null or an empty string when the element is not valid.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
    public sealed partial class EvdoReverseLinkThroughput : InformationElement<EvdoReverseLinkThroughput, NORRIRA.Business.Throughput>
    {
        public override double? ToDouble(int key, Unit unit)
        {
            // The key is ignored because there is one value, and validity is checked without key
            // or unit.
            return !this.IsValid() ? default(double?) : this.Value.ToDouble(unit);
        }

        public override string ToString(int key, Unit unit)
        {
            return !this.IsValid() ? String.Empty : this.Value.ToString(unit);
        }
    }
}
