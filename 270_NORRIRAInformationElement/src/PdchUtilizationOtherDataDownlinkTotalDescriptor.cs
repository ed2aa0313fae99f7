using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Describe the metrics PdchUtilizationOtherDataDownlinkTotal.
    /// </summary>
    [MiscCategory(MiscCategory.PdchDataRelation2)]
    [SinglePropertyAccessor(PropertyAccessorType.DeviceBand)]
    [Group(GroupCategory.Cell)]
    [Description(InformationElementIdentity.PdchUtilizationOtherDataDownlinkTotal)]
    [RadioTechnology(RadioTechnology.Gsm)]
    public sealed partial class PdchUtilizationOtherDataDownlinkTotalDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        /// The one and only instance of the PdchUtilizationOtherDataDownlinkTotalDescriptor.
        /// </summary>
        private static readonly PdchUtilizationOtherDataDownlinkTotalDescriptor OneAndOnlyInstance = null;

        /// <summary>
        /// Gets the one and only instance of the PdchUtilizationOtherDataDownlinkTotalDescriptor.
        /// </summary>
        public static PdchUtilizationOtherDataDownlinkTotalDescriptor Instance
        {
            // Values are read by device band only; the per-channel descriptor adds the time slot
            // as a second key.
            get
            {
                return PdchUtilizationOtherDataDownlinkTotalDescriptor.OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// The one and only instance type constructor.
        /// </summary>
        static PdchUtilizationOtherDataDownlinkTotalDescriptor()
        {
            // The runtime runs this once, thread-safe, on first use of any static member, so
            // Instance never hands back the null the field initializer sets.
            PdchUtilizationOtherDataDownlinkTotalDescriptor.OneAndOnlyInstance = new PdchUtilizationOtherDataDownlinkTotalDescriptor();
        }
    }
}
