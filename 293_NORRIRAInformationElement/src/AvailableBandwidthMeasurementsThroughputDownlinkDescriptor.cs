/*
 * Singleton metadata for the downlink throughput element, read per ServerId with interpolation; no
 * unit hooks are overridden here, so units and ranges come from ThroughputDescriptorBase.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Group(GroupCategory.Undefined)]
    [MultiplePropertyAccessor(PropertyAccessorType.Interpolated, InformationElementDimensionIdentity.ServerId)]
    [Domain.Refinement.Description(InformationElementIdentity.AvailableBandwidthMeasurementsThroughputDownlink)]
    [DataModel.MeasurementCategory(DataModel.MeasurementCategory.TaskMeasurement)]
    [MiscCategory(MiscCategory.Network)]
    public sealed class AvailableBandwidthMeasurementsThroughputDownlinkDescriptor : ThroughputDescriptorBase
    {
        /// <summary>
        /// Created once by the static initializer; the private constructor passes an empty string
        /// to the base and runs Initialize.
        /// </summary>
        private static readonly AvailableBandwidthMeasurementsThroughputDownlinkDescriptor OneAndOnlyInstance = new AvailableBandwidthMeasurementsThroughputDownlinkDescriptor();

        private AvailableBandwidthMeasurementsThroughputDownlinkDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }

        public static AvailableBandwidthMeasurementsThroughputDownlinkDescriptor Instance { get { return OneAndOnlyInstance; } }
    }
}
