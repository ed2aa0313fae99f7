/*
 * Single shared descriptor for the uplink application-layer throughput element, built on
 * ThroughputDescriptorBase. It narrows the value range of a prepared unit to 0 up to 2500 kbit/s.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    [Description(InformationElementIdentity.ApplicationLayerThroughputUplink)]
    [SinglePropertyAccessor(PropertyAccessorType.SingleValue)]
    [MeasurementCategory(MeasurementCategory.MobileNetworks)]
    [RadioTechnology(RadioTechnology.GSM)]
    [MiscCategory(MiscCategory.Mobile)]
    [Group(GroupCategory.All)]
    public sealed partial class UeApplicationLayerThroughputUplinkDescriptor : ThroughputDescriptorBase
    {
        /// <summary>
        /// Built once in the static constructor; Instance hands every caller the same object.
        /// </summary>
        private static readonly UeApplicationLayerThroughputUplinkDescriptor OneAndOnlyInstance;
        static UeApplicationLayerThroughputUplinkDescriptor()
        {
            OneAndOnlyInstance = new UeApplicationLayerThroughputUplinkDescriptor();
        }

        public static UeApplicationLayerThroughputUplinkDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // The limit is fixed in kilobits per second and converted into the unit being
            // prepared, so the range describes the same rate in any unit; in kilobits per second
            // it is 0 to 2500.
            Throughput UpperValue = new Throughput(2500, DataModel.Unit.KiloBitPerSecond);
            unitDescriptor.ValueRange.Set(0d, UpperValue.ToDouble(unitDescriptor.Unit));
            // The base preparation runs after the range is set, so it works with this range
            // already in place.
            base.OnPrepareUnit(unitDescriptor);
        }
    }
}
