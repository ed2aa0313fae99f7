using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Describe the metrics PdchUtilizationControlUplink.
    /// </summary>
    [MiscCategory(MiscCategory.PdchDataRelation2)]
    [MultiplePropertyAccessor(PropertyAccessorType.DeviceBand, InformationElementDimensionIdentity.TimeSlot)]
    [Group(GroupCategory.Cell)]
    [Description(InformationElementIdentity.PdchUtilizationControlUplink)]
    [RadioTechnology(RadioTechnology.Gsm)]
    public sealed partial class PdchUtilizationControlUplinkDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        /// The only instance of the PdchUtilizationControlUplinkDescriptor.
        /// </summary>
        private static readonly PdchUtilizationControlUplinkDescriptor OnlyInstance = null;

        /// <summary>
        /// Gets the only instance of the PdchUtilizationControlUplinkDescriptor.
        /// </summary>
        public static PdchUtilizationControlUplinkDescriptor Instance
        {
            // Unlike the Total descriptor, this one reads its values by device band and by time
            // slot.
            get
            {
                return PdchUtilizationControlUplinkDescriptor.OnlyInstance;
            }
        }

        /// <summary>
        /// The only one instance type constructor.
        /// </summary>
        static PdchUtilizationControlUplinkDescriptor()
        {
            // Runs once, thread-safe, before any static member is first used, so the null set by
            // the field initializer is replaced before Instance returns it.
            PdchUtilizationControlUplinkDescriptor.OnlyInstance = new PdchUtilizationControlUplinkDescriptor();
        }
    }
}
