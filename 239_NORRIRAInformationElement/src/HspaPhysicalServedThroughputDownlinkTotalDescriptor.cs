/*
 * Gives the served downlink total throughput element one shared descriptor. The class attributes
 * supply its category, description identity and value-only accessor, and the rest is inherited
 * from HspaThroughputDescriptorBase.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Contains metadata about the HspaPhysicalServedThroughputDownlinkTotal information element (unit, precision, etc).
    /// </summary>
    [MiscCategory(MiscCategory.Detailed)]
    [Description(InformationElementIdentity.HspaPhysicalServedThroughputTotalDl)]
    [SinglePropertyAccessor(PropertyAccessorType.ValueOnly)]
    public sealed partial class HspaPhysicalServedThroughputDownlinkTotalDescriptor : HspaThroughputDescriptorBase
    {
        /// <summary>
        /// Because it is static readonly, only the static constructor below can assign it.
        /// </summary>
        private static readonly HspaPhysicalServedThroughputDownlinkTotalDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Gets the one and only instance.
        /// </summary>
        public static HspaPhysicalServedThroughputDownlinkTotalDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Runs once, before Instance is first read, so every reader shares this single object.
        /// </summary>
        static HspaPhysicalServedThroughputDownlinkTotalDescriptor()
        {
            OneAndOnlyInstance = new HspaPhysicalServedThroughputDownlinkTotalDescriptor();
        }
    }
}
