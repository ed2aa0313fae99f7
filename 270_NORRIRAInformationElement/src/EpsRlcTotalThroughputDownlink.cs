/*
 * Renders a single downlink RLC total throughput value as text or as a double in the requested
 * unit, for a given key.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class EpsRlcTotalThroughputDownlink : InformationElement<EpsRlcTotalThroughputDownlink, Throughput>
    {
        public override string ToString(int key, Unit unit)
        {
            return (this.IsValid(key, unit) ? this.Value.ToString(unit) : string.Empty);
        }

        public override double? ToDouble(int key, Unit unit)
        {
            return (this.IsValid(key, unit) ? this.Value.ToDouble(unit) : (double?)null);
        }
    }
}
