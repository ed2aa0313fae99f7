/*
 * Provides the single shared descriptor for the per-HARQ-process downlink throughput element; its
 * attributes map coordinate 0 to carrier, 1 to MIMO stream and 2 to HARQ process id. The composer
 * reads its coordinate ranges and builds dictionary keys from carrier, stream and process id
 * through this instance.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement.Hspa.HarqProcessInformation;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Domain.Refinement;

    [MiscCategory(MiscCategory.CellParameter)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Multidimensional, 0, InformationElementDimensionIdentity.Carrier)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Multidimensional, 2, InformationElementDimensionIdentity.HarqProcessId)]
    [Description(InformationElementIdentity.HspaPhysicalServedThroughputDownlinkPerHarqProcess)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Multidimensional, 1, InformationElementDimensionIdentity.MimoStream)]
    public sealed partial class HspaPhysicalServedThroughputDownlinkPerHarqProcessDescriptor : HspaThroughputDescriptorBase
    {
        /// <summary>
        /// Created once in the static constructor and returned by Instance, so every caller gets
        /// the same object.
        /// </summary>
        private static readonly HspaPhysicalServedThroughputDownlinkPerHarqProcessDescriptor OneAndOnlyInstance;

        public static HspaPhysicalServedThroughputDownlinkPerHarqProcessDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        static HspaPhysicalServedThroughputDownlinkPerHarqProcessDescriptor()
        {
            OneAndOnlyInstance = new HspaPhysicalServedThroughputDownlinkPerHarqProcessDescriptor();
        }
    }
}
