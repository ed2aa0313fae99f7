/*
 * Describes the downlink throughput element and bounds its value range to 0 through 4000 kbit/s,
 * expressed in the descriptor's own unit. It exposes a single shared instance.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [Description(InformationElementIdentity.CdmaTotalRlpThroughputDownlink)]
    [MiscCategory(MiscCategory.CallPerformance)]
    // Mended: RadioTechnology.Cdma2000 is Cdma, which CdmaThroughputDescriptorBase gives already; the second one made
    // the descriptor throw DuplicateCategoryNotAllowed (and with it the resolver of the whole part).
    //[RadioTechnology(RadioTechnology.Cdma2000)]
    [SinglePropertyAccessor(PropertyAccessorType.SignedDataRate)]
    public sealed partial class CdmaRlpThroughputDownlinkDescriptor : CdmaThroughputDescriptorBase
    {
        /// <summary>
        /// Created once by the static constructor and returned by Instance on every call.
        /// </summary>
        private static readonly CdmaRlpThroughputDownlinkDescriptor OneAndOnlyInstance;

        static CdmaRlpThroughputDownlinkDescriptor()
        {
            OneAndOnlyInstance = new CdmaRlpThroughputDownlinkDescriptor();
        }

        public static CdmaRlpThroughputDownlinkDescriptor Instance 
        { get { return OneAndOnlyInstance; } }

        /// <summary>
        /// Fixes the allowed value range before the base class prepares the unit.
        /// </summary>
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // The bound is written in kilobits per second and then converted, so it stays correct
            // whatever unit the descriptor uses.
            Throughput maxUnboundTsm6Bitrate = new Throughput(4000, Unit.KilobitsPerSecond);
            unitDescriptor.ValueRange.Set(0d, maxUnboundTsm6Bitrate.ToDouble(unitDescriptor.Unit));
            // The range is set first, so it is already in place when the base handling runs.
            base.OnPrepareUnit(unitDescriptor);
        }
    }
}
