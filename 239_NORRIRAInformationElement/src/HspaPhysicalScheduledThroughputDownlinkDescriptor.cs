/*
 * Describes the scheduled downlink physical throughput element with the same carrier and stream
 * dimensions as the requested and served descriptors, plus a constant key for the total value.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [Description(WcdmaInformationElementIdentities.Hspa.PhysicalScheduledThroughputDownlink)]
    [MiscCategory(MiscCategory.Physical)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.IndexerI, 0, InformationElementDimensionIdentities.HspaCarrier)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.IndexerI, 1, InformationElementDimensionIdentities.Stream)]
    public sealed partial class HspaPhysicalScheduledThroughputDownlinkDescriptor : HspaThroughputDescriptorBase
    {
        /// <summary>
        /// Key used for total throughput.
        /// </summary>
        public const int TotalKey = 2147483645;

        /// <summary>
        /// The single object that Instance hands to every caller, created once by the static
        /// initializer.
        /// </summary>
        static readonly HspaPhysicalScheduledThroughputDownlinkDescriptor OneAndOnlyInstance = new HspaPhysicalScheduledThroughputDownlinkDescriptor();

        public static HspaPhysicalScheduledThroughputDownlinkDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
    }
}
