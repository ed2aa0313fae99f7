/*
 * Holds the single descriptor for the served downlink throughput per HarqProcess total. Its
 * attributes tie it to its description identity and a value-only accessor.
 * HspaThroughputDescriptorBase supplies the shared throughput handling.
 */
namespace NORRIRA.InformationElement
{
	using NORRIRA.Refinement.InformationElement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Domain.Refinement;

    /// <summary>
    /// Contains metadata about the HspaPhysicalServedThroughputDownlinkPerHarqProcessTotal information element (unit, precision, etc).
    /// </summary>
    [MiscCategory(MiscCategory.Detailed)]
    [Description(InformationElementIdentity.HspaPhysicalServedThroughputPerHarqProcessTotalDl)]
    [SinglePropertyAccessor(PropertyAccessorType.ValueOnly)]
	public sealed partial class HspaPhysicalServedThroughputDownlinkPerHarqProcessTotalDescriptor : HspaThroughputDescriptorBase
    {
		/// <summary>
		/// Gets the one and only instance.
        /// </summary>
		public static HspaPhysicalServedThroughputDownlinkPerHarqProcessTotalDescriptor Instance
		{
			get
			{
				return OneAndOnlyInstance;
			}
		}

        /// <summary>
        /// The runtime calls this once, before the first use of any static member, so Instance
        /// always returns this one object.
        /// </summary>
        static HspaPhysicalServedThroughputDownlinkPerHarqProcessTotalDescriptor()
        {
            OneAndOnlyInstance = new HspaPhysicalServedThroughputDownlinkPerHarqProcessTotalDescriptor();
        }

	    /// <summary>
	    /// Readonly with no initializer, so the static constructor is the only place that sets it.
	    /// </summary>
	    private static readonly HspaPhysicalServedThroughputDownlinkPerHarqProcessTotalDescriptor OneAndOnlyInstance;
	}
}
