/*
 * Uplink application-layer throughput element holding a Throughput value, turned into text or a
 * number in a requested unit.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class UeApplicationLayerThroughputUplink : InformationElement<UeApplicationLayerThroughputUplink, Throughput>
    {
        public override string ToString(int key, Unit unit)
        {
            // An invalid key or unit yields an empty string rather than null.
            if (!this.IsValid(key, unit))
            {
                return string.Empty;
            }
            return Value.ToString(unit);
        }

        public override double? ToDouble(int key, Unit unit)
        {
            // Converts by way of DataRate and returns null when IsValid rejects the key or unit.
            if (this.IsValid(key, unit))
                return ((DataRate)Value).ToDouble(unit);

            else
                return null;
        }
    }
}
