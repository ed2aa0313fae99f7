/*
 * Describes the requested downlink physical throughput element; its attributes give it two
 * dimensions, carrier at index 0 and stream at index 1. The requested composer turns carrier and
 * stream coordinates into map keys through this descriptor's Instance.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [Description(WcdmaInformationElementIdentities.Hspa.PhysicalRequestedThroughputDownlink)]
    [MiscCategory(MiscCategory.Physical)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.IndexerI, 0, InformationElementDimensionIdentities.HspaCarrier)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.IndexerI, 1, InformationElementDimensionIdentities.Stream)]
    public sealed partial class HspaPhysicalRequestedThroughputDownlinkDescriptor : HspaThroughputDescriptorBase
    {
        /// <summary>
        /// The single object that Instance hands to every caller, created once by the static
        /// initializer.
        /// </summary>
        static readonly HspaPhysicalRequestedThroughputDownlinkDescriptor OneAndOnlyInstance = new HspaPhysicalRequestedThroughputDownlinkDescriptor();

        public static HspaPhysicalRequestedThroughputDownlinkDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
    }
}
