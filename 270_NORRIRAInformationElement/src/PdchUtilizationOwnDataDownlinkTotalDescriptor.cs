using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Describe the metrics PdchUtilizationOwnDataDownlinkTotal.
    /// </summary>
    [MiscCategory(MiscCategory.PdchDataRelation2)]
    [SinglePropertyAccessor(PropertyAccessorType.DeviceBand)]
    [Group(GroupCategory.Cell)]
    [Description(InformationElementIdentity.PdchUtilizationOwnDataDownlinkTotal)]
    [RadioTechnology(RadioTechnology.Gsm)]
    public sealed partial class PdchUtilizationOwnDataDownlinkTotalDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        /// The one and only instance of the PdchUtilizationOwnDataDownlinkTotalDescriptor.
        /// </summary>
        private static readonly PdchUtilizationOwnDataDownlinkTotalDescriptor OneAndOnlyInstance = null;

        /// <summary>
        /// Gets the one and only instance of the PdchUtilizationOwnDataDownlinkTotalDescriptor.
        /// </summary>
        public static PdchUtilizationOwnDataDownlinkTotalDescriptor Instance
        {
            // Values are read by device band only; the per-channel descriptor adds the time slot
            // as a second key.
            get
            {
                return PdchUtilizationOwnDataDownlinkTotalDescriptor.OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// The one and only instance type constructor.
        /// </summary>
        static PdchUtilizationOwnDataDownlinkTotalDescriptor()
        {
            // The runtime runs this once, thread-safe, on first use of any static member, so
            // Instance never hands back the null the field initializer sets.
            PdchUtilizationOwnDataDownlinkTotalDescriptor.OneAndOnlyInstance = new PdchUtilizationOwnDataDownlinkTotalDescriptor();
        }
    }
}
