namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class HspaPhysicalServedThroughputDownlinkTotal : InformationElement<HspaPhysicalServedThroughputDownlinkTotal, Throughput>
    {
        public override double? ToDouble(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return null;
            }

            // The unit conversion is done by the Throughput value itself.
            return this.Value.ToDouble(unit);
        }

        public override string ToString(int key, Unit unit)
        {
            if (this.IsValid(key, unit))
            {
                return this.Value.ToString(unit);
            }

            return string.Empty;
        }
    }
}
