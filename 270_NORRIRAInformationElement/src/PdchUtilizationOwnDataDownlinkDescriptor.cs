using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Describe the metrics PdchUtilizationOwnDataDownlink.
    /// </summary>
    [MiscCategory(MiscCategory.PdchDataRelation2)]
    [MultiplePropertyAccessor(PropertyAccessorType.DeviceBand, InformationElementDimensionIdentity.TimeSlot)]
    [Group(GroupCategory.Cell)]
    [Description(InformationElementIdentity.PdchUtilizationOwnDataDownlink)]
    [RadioTechnology(RadioTechnology.Gsm)]
    public sealed partial class PdchUtilizationOwnDataDownlinkDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        /// The only instance of the PdchUtilizationOwnDataDownlinkDescriptor.
        /// </summary>
        private static readonly PdchUtilizationOwnDataDownlinkDescriptor OnlyInstance = null;

        /// <summary>
        /// Gets the only instance of the PdchUtilizationOwnDataDownlinkDescriptor.
        /// </summary>
        public static PdchUtilizationOwnDataDownlinkDescriptor Instance
        {
            // Unlike the Total descriptor, this one reads its values by device band and by time
            // slot.
            get
            {
                return PdchUtilizationOwnDataDownlinkDescriptor.OnlyInstance;
            }
        }

        /// <summary>
        /// The only one instance type constructor.
        /// </summary>
        static PdchUtilizationOwnDataDownlinkDescriptor()
        {
            // Runs once, thread-safe, before any static member is first used, so the null from the
            // field initializer is replaced before Instance returns it.
            PdchUtilizationOwnDataDownlinkDescriptor.OnlyInstance = new PdchUtilizationOwnDataDownlinkDescriptor();
        }
    }
}
