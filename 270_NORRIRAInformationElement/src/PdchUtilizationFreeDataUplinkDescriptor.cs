using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Describe the metrics PdchUtilizationFreeDataUplink.
    /// </summary>
    [MiscCategory(MiscCategory.PdchDataRelation2)]
    [MultiplePropertyAccessor(PropertyAccessorType.DeviceBand, InformationElementDimensionIdentity.TimeSlot)]
    [Group(GroupCategory.Cell)]
    [Description(InformationElementIdentity.PdchUtilizationFreeDataUplink)]
    [RadioTechnology(RadioTechnology.Gsm)]
    public sealed partial class PdchUtilizationFreeDataUplinkDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        /// The only instance of the PdchUtilizationFreeDataUplinkDescriptor.
        /// </summary>
        private static readonly PdchUtilizationFreeDataUplinkDescriptor OnlyInstance = null;

        /// <summary>
        /// Gets the only instance of the PdchUtilizationFreeDataUplinkDescriptor.
        /// </summary>
        public static PdchUtilizationFreeDataUplinkDescriptor Instance
        {
            // Unlike the Total descriptor, this one reads its values by device band and by time
            // slot.
            get
            {
                return PdchUtilizationFreeDataUplinkDescriptor.OnlyInstance;
            }
        }

        /// <summary>
        /// The only one instance type constructor.
        /// </summary>
        static PdchUtilizationFreeDataUplinkDescriptor()
        {
            // Runs once, thread-safe, before any static member is first used, so the null from the
            // field initializer is replaced before Instance returns it.
            PdchUtilizationFreeDataUplinkDescriptor.OnlyInstance = new PdchUtilizationFreeDataUplinkDescriptor();
        }
    }
}
