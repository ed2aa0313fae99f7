/*
 * Declares two percentage descriptors for downlink PDCH utilization: one carries a dimension
 * attribute for burst type, and the other is the total. Each exposes a shared instance that its
 * static constructor creates.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.DataModel;

    [MultiplePropertyAccessor(PropertyAccessorType.Quality, InformationElementDimensionIdentity.FuturePdchBurstType)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [Group(GroupCategory.DataTransfers)]
    [MiscCategory(MiscCategory.PacketDataChannelCapacityMeasured)]
    [Description(InformationElementIdentity.PdchUtilizationControlDownlink)]
    public sealed partial class PdchUtilizationControlDownlinkDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        /// Assigned once by the static constructor, which the runtime runs before any first access
        /// to Instance, so the getter never sees an unassigned field.
        /// </summary>
        static readonly PdchUtilizationControlDownlinkDescriptor OnlyInstance;
        public static PdchUtilizationControlDownlinkDescriptor Instance
        {
            get { return OnlyInstance; }
        }
        static PdchUtilizationControlDownlinkDescriptor()
        {
            OnlyInstance = new PdchUtilizationControlDownlinkDescriptor();
        }
    }

    [SinglePropertyAccessor(PropertyAccessorType.Quality)]
    [MiscCategory(MiscCategory.PacketDataChannelCapacityMeasured)]
    [Group(GroupCategory.DataTransfers)]
    [Description(InformationElementIdentity.PdchUtilizationControlDownlinkTotal)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    public sealed partial class PdchUtilizationControlDownlinkTotalDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        /// Follows the same create-once pattern in a compact form, but uses a single property
        /// accessor with no dimension attribute.
        /// </summary>
        static readonly PdchUtilizationControlDownlinkTotalDescriptor OneAndOnlyInstance;
        public static PdchUtilizationControlDownlinkTotalDescriptor Instance { get { return OneAndOnlyInstance; } }
        static PdchUtilizationControlDownlinkTotalDescriptor() { OneAndOnlyInstance = new PdchUtilizationControlDownlinkTotalDescriptor(); }
    }
}
