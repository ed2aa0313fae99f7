/*
 * Provides the single shared descriptor for the LTE downlink MAC block error rate. It declares two
 * composer accessors, key 0 named TB1 and key 1 named TB2, which line up with the TB1Key and
 * TB2Key constants on the element. Percentage handling comes from PercentageDescriptorBase.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    [MiscCategory(MiscCategory.LowLevelData)]
    [SinglePropertyAccessor(0, "TB1", PropertyAccessorType.Composer)]
    [SinglePropertyAccessor(1, "TB2", PropertyAccessorType.Composer)]
    [RadioTechnology(RadioTechnology.Lte)]
    [Description(InformationElementIdentity.EpsMacPduDownlinkBlockErrorRate)]
    public sealed partial class EpsMacBlockErrorRateDownlinkDescriptor : PercentageDescriptorBase
    {
        private static readonly EpsMacBlockErrorRateDownlinkDescriptor OneAndOnlyInstance;
        
        public static EpsMacBlockErrorRateDownlinkDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        static EpsMacBlockErrorRateDownlinkDescriptor()
        {
            OneAndOnlyInstance = new EpsMacBlockErrorRateDownlinkDescriptor();
        }
    }
}
