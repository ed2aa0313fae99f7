/*
 * Describes the uplink throughput element with a value range of 0 to 2000 kbit/s, converted into
 * the descriptor's unit. It exposes a single shared instance.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [Description(InformationElementIdentity.CdmaTotalRlpThroughputUplink)]
    [MiscCategory(MiscCategory.System)]
    [SinglePropertyAccessor(PropertyAccessorType.SignedDataRate)]
    public sealed partial class CdmaRlpThroughputUplinkDescriptor : CdmaThroughputDescriptorBase
    {
        /// <summary>
        /// Assigned once in the static constructor. Instance returns this object every time.
        /// </summary>
        private static readonly CdmaRlpThroughputUplinkDescriptor OneAndOnlyInstance;

        static CdmaRlpThroughputUplinkDescriptor()
        {
            OneAndOnlyInstance = new CdmaRlpThroughputUplinkDescriptor();
        }

        public static CdmaRlpThroughputUplinkDescriptor Instance 
        { get { return OneAndOnlyInstance; } }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // The uplink ceiling is 2000 kbit/s, half the 4000 kbit/s used by the downlink
            // descriptor.
            Throughput maxThroughputUplink = new Throughput(2000, Unit.KilobitsPerSecond);
            unitDescriptor.ValueRange.Set(0d, maxThroughputUplink.ToDouble(unitDescriptor.Unit));
            // The base class runs after the range is in place.
            base.OnPrepareUnit(unitDescriptor);
        }
    }
}
