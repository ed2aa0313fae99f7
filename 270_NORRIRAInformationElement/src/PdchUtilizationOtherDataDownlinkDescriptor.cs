using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Describe the metrics PdchUtilizationOtherDataDownlink.
    /// </summary>
    [MiscCategory(MiscCategory.PdchDataRelation2)]
    [MultiplePropertyAccessor(PropertyAccessorType.DeviceBand, InformationElementDimensionIdentity.TimeSlot)]
    [Group(GroupCategory.Cell)]
    [Description(InformationElementIdentity.PdchUtilizationOtherDataDownlink)]
    [RadioTechnology(RadioTechnology.Gsm)]
    public sealed partial class PdchUtilizationOtherDataDownlinkDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        /// The only instance of the PdchUtilizationOtherDataDownlinkDescriptor.
        /// </summary>
        private static readonly PdchUtilizationOtherDataDownlinkDescriptor OnlyInstance = null;

        /// <summary>
        /// Gets the only instance of the PdchUtilizationOtherDataDownlinkDescriptor.
        /// </summary>
        public static PdchUtilizationOtherDataDownlinkDescriptor Instance
        {
            // Unlike the Total descriptor, this one reads its values by device band and by time
            // slot.
            get
            {
                return PdchUtilizationOtherDataDownlinkDescriptor.OnlyInstance;
            }
        }

        /// <summary>
        /// The only one instance type constructor.
        /// </summary>
        static PdchUtilizationOtherDataDownlinkDescriptor()
        {
            // Runs once, thread-safe, before any static member is first used, so the null set by
            // the field initializer is replaced before Instance returns it.
            PdchUtilizationOtherDataDownlinkDescriptor.OnlyInstance = new PdchUtilizationOtherDataDownlinkDescriptor();
        }
    }
}
