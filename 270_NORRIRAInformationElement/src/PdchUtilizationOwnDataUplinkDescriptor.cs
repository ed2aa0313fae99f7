using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Describe the metrics PdchUtilizationOwnDataUplink.
    /// </summary>
    [MiscCategory(MiscCategory.PdchDataRelation2)]
    [MultiplePropertyAccessor(PropertyAccessorType.DeviceBand, InformationElementDimensionIdentity.TimeSlot)]
    [Group(GroupCategory.Cell)]
    [Description(InformationElementIdentity.PdchUtilizationOwnDataUplink)]
    [RadioTechnology(RadioTechnology.Gsm)]
    public sealed partial class PdchUtilizationOwnDataUplinkDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        /// The only instance of the PdchUtilizationOwnDataUplinkDescriptor.
        /// </summary>
        private static readonly PdchUtilizationOwnDataUplinkDescriptor OnlyInstance = null;

        /// <summary>
        /// Gets the only instance of the PdchUtilizationOwnDataUplinkDescriptor.
        /// </summary>
        public static PdchUtilizationOwnDataUplinkDescriptor Instance
        {
            // Unlike the Total descriptor, this one reads its values by device band and by time
            // slot.
            get
            {
                return PdchUtilizationOwnDataUplinkDescriptor.OnlyInstance;
            }
        }

        /// <summary>
        /// The only one instance type constructor.
        /// </summary>
        static PdchUtilizationOwnDataUplinkDescriptor()
        {
            // Runs once, thread-safe, before any static member is first used, so the null set by
            // the field initializer is replaced before Instance returns it.
            PdchUtilizationOwnDataUplinkDescriptor.OnlyInstance = new PdchUtilizationOwnDataUplinkDescriptor();
        }
    }
}
