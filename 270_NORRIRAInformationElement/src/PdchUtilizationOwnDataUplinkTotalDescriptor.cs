using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Describe the metrics PdchUtilizationOwnDataUplinkTotal.
    /// </summary>
    [MiscCategory(MiscCategory.PdchDataRelation2)]
    [SinglePropertyAccessor(PropertyAccessorType.DeviceBand)]
    [Group(GroupCategory.Cell)]
    [Description(InformationElementIdentity.PdchUtilizationOwnDataUplinkTotal)]
    [RadioTechnology(RadioTechnology.Gsm)]
    public sealed partial class PdchUtilizationOwnDataUplinkTotalDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        /// The one and only instance of the PdchUtilizationOwnDataUplinkTotalDescriptor.
        /// </summary>
        private static readonly PdchUtilizationOwnDataUplinkTotalDescriptor OneAndOnlyInstance = null;

        /// <summary>
        /// Gets the one and only instance of the PdchUtilizationOwnDataUplinkTotalDescriptor.
        /// </summary>
        public static PdchUtilizationOwnDataUplinkTotalDescriptor Instance
        {
            // Values are read by device band only; the per-channel descriptor adds the time slot.
            get
            {
                return PdchUtilizationOwnDataUplinkTotalDescriptor.OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// The one and only instance type constructor.
        /// </summary>
        static PdchUtilizationOwnDataUplinkTotalDescriptor()
        {
            // The runtime runs this once, thread-safe, on first use of any static member, so
            // Instance never hands back the null the field initializer sets.
            PdchUtilizationOwnDataUplinkTotalDescriptor.OneAndOnlyInstance = new PdchUtilizationOwnDataUplinkTotalDescriptor();
        }
    }
}
