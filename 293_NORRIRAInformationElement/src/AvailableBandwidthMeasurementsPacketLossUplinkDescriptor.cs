/*
 * Describes the uplink packet loss element through its attributes and one shared instance. The
 * element is integer-indexed along the HsdpaMpMasterServerId dimension, matching the server-id
 * keys its composer writes. Unit setup comes from PercentageDescriptorBase; this class only sets
 * the prepared unit's value range to 0 to 100 in green.
 */
namespace NORRIRA.InformationElement
{
    using System.Windows.Media;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [DescriptionAttribute(InformationElementIdentity.AvailableBandwidthMeasurementsPacketLossUplink)]
    [MeasurementCategoryAttribute(MeasurementCategory.Ip)]
    [Group(GroupCategory.Performance)]
    [MiscCategoryAttribute(MiscCategory.UMTS)]
    [MultiplePropertyAccessorAttribute(PropertyAccessorType.IntegerIndexer, InformationElementDimensionIdentity.HsdpaMpMasterServerId)]
    public sealed class AvailableBandwidthMeasurementsPacketLossUplinkDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        /// Created once when the type initializes. The private constructor passes an empty string
        /// to the base and then runs Initialize, and Instance returns only this object.
        /// </summary>
        private static readonly AvailableBandwidthMeasurementsPacketLossUplinkDescriptor OneAndOnlyInstance =
            new AvailableBandwidthMeasurementsPacketLossUplinkDescriptor();

        // Prevents a default instance from being created.
        private AvailableBandwidthMeasurementsPacketLossUplinkDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }

        public static AvailableBandwidthMeasurementsPacketLossUplinkDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
        
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 100, Colors.Green);
        }
    }
}
