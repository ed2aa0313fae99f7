/*
 * Holds the single descriptor for the scheduled downlink total throughput element. Its attributes
 * mark it as a detailed item with a value-only property accessor, and all other behaviour is
 * inherited from HspaThroughputDescriptorBase.
 */
namespace NORRIRA.InformationElement
{
	using NORRIRA.Refinement.InformationElement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Domain.Refinement;

    /// <summary>
    /// Contains metadata about the HspaPhysicalScheduledThroughputDownlinkTotal information element (unit, precision, etc).
    /// </summary>
    [MiscCategory(MiscCategory.Detailed)]
    [Description(InformationElementIdentity.HspaPhysicalScheduledThroughputTotalDl)]
    [SinglePropertyAccessor(PropertyAccessorType.ValueOnly)]
    public sealed partial class HspaPhysicalScheduledThroughputDownlinkTotalDescriptor : HspaThroughputDescriptorBase
    {
		/// <summary>
		/// Gets the one and only instance.
        /// </summary>
		public static HspaPhysicalScheduledThroughputDownlinkTotalDescriptor Instance
		{
			get
			{
				return OneAndOnlyInstance;
			}
		}

        /// <summary>
        /// Runs once, before Instance is first read, so all callers share the object built here.
        /// </summary>
        static HspaPhysicalScheduledThroughputDownlinkTotalDescriptor()
        {
            OneAndOnlyInstance = new HspaPhysicalScheduledThroughputDownlinkTotalDescriptor();
        }

	    /// <summary>
	    /// This field has no initializer, so its only value is the one the static constructor
	    /// assigns.
	    /// </summary>
	    private static readonly HspaPhysicalScheduledThroughputDownlinkTotalDescriptor OneAndOnlyInstance;
	}
}
