using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Describe the metrics PdchUtilizationFreeDataUplinkTotal.
    /// </summary>
    [MiscCategory(MiscCategory.PdchDataRelation2)]
    [SinglePropertyAccessor(PropertyAccessorType.DeviceBand)]
    [Group(GroupCategory.Cell)]
    [Description(InformationElementIdentity.PdchUtilizationFreeDataUplinkTotal)]
    [RadioTechnology(RadioTechnology.Gsm)]
    public sealed partial class PdchUtilizationFreeDataUplinkTotalDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        /// The one and only instance of the PdchUtilizationFreeDataUplinkTotalDescriptor.
        /// </summary>
        private static readonly PdchUtilizationFreeDataUplinkTotalDescriptor OneAndOnlyInstance = null;

        /// <summary>
        /// Gets the one and only instance of the PdchUtilizationFreeDataUplinkTotalDescriptor.
        /// </summary>
        public static PdchUtilizationFreeDataUplinkTotalDescriptor Instance
        {
            // Values are read by device band only; the per-channel descriptor adds the time slot.
            get
            {
                return PdchUtilizationFreeDataUplinkTotalDescriptor.OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// The one and only instance type constructor.
        /// </summary>
        static PdchUtilizationFreeDataUplinkTotalDescriptor()
        {
            // The runtime runs this once, thread-safe, on first use of any static member, so
            // Instance never hands back the null the field initializer sets.
            PdchUtilizationFreeDataUplinkTotalDescriptor.OneAndOnlyInstance = new PdchUtilizationFreeDataUplinkTotalDescriptor();
        }
    }
}
