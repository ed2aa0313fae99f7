using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Describe the metrics PdchUtilizationControlUplinkTotal.
    /// </summary>
    [MiscCategory(MiscCategory.PdchDataRelation2)]
    [SinglePropertyAccessor(PropertyAccessorType.DeviceBand)]
    [Group(GroupCategory.Cell)]
    [Description(InformationElementIdentity.PdchUtilizationControlUplinkTotal)]
    [RadioTechnology(RadioTechnology.Gsm)]
    public sealed partial class PdchUtilizationControlUplinkTotalDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        /// The one and only instance of the PdchUtilizationControlUplinkTotalDescriptor.
        /// </summary>
        private static readonly PdchUtilizationControlUplinkTotalDescriptor OneAndOnlyInstance = null;

        /// <summary>
        /// Gets the one and only instance of the PdchUtilizationControlUplinkTotalDescriptor.
        /// </summary>
        public static PdchUtilizationControlUplinkTotalDescriptor Instance
        {
            // Values are read by device band only; the per-channel descriptor adds the time slot.
            get
            {
                return PdchUtilizationControlUplinkTotalDescriptor.OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// The one and only instance type constructor.
        /// </summary>
        static PdchUtilizationControlUplinkTotalDescriptor()
        {
            // The runtime runs this once, thread-safe, on first use of any static member, so
            // Instance never hands back the null the field initializer sets.
            PdchUtilizationControlUplinkTotalDescriptor.OneAndOnlyInstance = new PdchUtilizationControlUplinkTotalDescriptor();
        }
    }
}
