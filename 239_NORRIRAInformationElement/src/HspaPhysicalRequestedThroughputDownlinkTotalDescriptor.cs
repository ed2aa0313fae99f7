/*
 * Gives the requested downlink total throughput element one shared descriptor. Shared throughput
 * behaviour comes from HspaThroughputDescriptorBase. The attributes add the detail category, the
 * description identity and a value-only property accessor.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Contains metadata about the HspaPhysicalRequestedThroughputDownLinkTotal information element (unit, precision, etc).
    /// </summary>
    [MiscCategory(MiscCategory.Detailed)]
    [Description(InformationElementIdentity.HspaPhysicalRequestedThroughputTotalDl)]
    [SinglePropertyAccessor(PropertyAccessorType.ValueOnly)]
	public sealed partial class HspaPhysicalRequestedThroughputDownlinkTotalDescriptor : HspaThroughputDescriptorBase
    {
		/// <summary>
		/// Gets the one and only instance.
        /// </summary>
		public static HspaPhysicalRequestedThroughputDownlinkTotalDescriptor Instance
		{
			get
			{
				return OneAndOnlyInstance;
			}
		}

        /// <summary>
        /// A static readonly field may be assigned here. The runtime runs this once, before
        /// Instance is first read.
        /// </summary>
        static HspaPhysicalRequestedThroughputDownlinkTotalDescriptor()
        {
            OneAndOnlyInstance = new HspaPhysicalRequestedThroughputDownlinkTotalDescriptor();
        }

	    private static readonly HspaPhysicalRequestedThroughputDownlinkTotalDescriptor OneAndOnlyInstance;
	}
}
