/*
 * Describes the downlink throughput element with its category attributes and a single
 * numeric-string accessor. It limits every unit it prepares to a range from zero up to 2500
 * kbit/s, expressed in that unit. It exposes one shared instance.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    [RadioTechnologyAttribute(RadioTechnology.Tdscdma)]
    [GroupAttribute(GroupCategory.All)]
    [SinglePropertyAccessorAttribute(PropertyAccessorType.IsNumericString)]
    [MeasurementCategoryAttribute(MeasurementCategory.Logfile)]
    [MiscCategoryAttribute(MiscCategory.General)]
    [DescriptionAttribute(InformationElementIdentity.TdscdmaPdcpThroughputDownlink)]
    public sealed partial class TdscdmaPdcpThroughputDownlinkDescriptor : ThroughputDescriptorBase
    {
        /// <summary>
        /// Built once during static initialization and returned by every call to Instance.
        /// </summary>
        private static readonly TdscdmaPdcpThroughputDownlinkDescriptor OneAndOnlyInstance = new TdscdmaPdcpThroughputDownlinkDescriptor();

        public static TdscdmaPdcpThroughputDownlinkDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // The upper bound is fixed in kilobits per second and then converted to the
            // descriptor's own unit. The range therefore keeps the same physical limit whichever
            // unit is being prepared.
            var maxThroughput = new Throughput(2500d, Unit.KilobitPerSecond);
            unitDescriptor.ValueRange.Set(
                    0d,
                    maxThroughput.ToDouble(unitDescriptor.Unit));

            // The base preparation runs only after the range has been set for this unit.
            base.OnPrepareUnit(unitDescriptor);
        }
    }
}
