/*
 * Describes the served downlink physical throughput element with carrier and stream dimensions.
 * The served-and-scheduled composer takes its coordinate ranges and its key calculation from this
 * descriptor for both the served and the scheduled maps.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [Description(WcdmaInformationElementIdentities.Hspa.PhysicalServedThroughputDownlink)]
    [MiscCategory(MiscCategory.Physical)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.IndexerI, 0, InformationElementDimensionIdentities.HspaCarrier)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.IndexerI, 1, InformationElementDimensionIdentities.Stream)]
    public sealed partial class HspaPhysicalServedThroughputDownlinkDescriptor : HspaThroughputDescriptorBase
    {
        /// <summary>
        /// The single object that Instance hands to every caller, created once by the static
        /// initializer.
        /// </summary>
        static readonly HspaPhysicalServedThroughputDownlinkDescriptor OneAndOnlyInstance = new HspaPhysicalServedThroughputDownlinkDescriptor();

        public static HspaPhysicalServedThroughputDownlinkDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
    }
}
