/*
 * Exposes one shared descriptor for the downlink block error rate element. Its attributes tie it
 * to identity 36867, which the block error rate composer also declares, and to the RlcQuality
 * group, a radio technology and a miscellaneous category. Percentage handling comes from
 * PercentageDescriptorBase.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [SinglePropertyAccessor(NORRIRA.Domain.Refinement.PropertyAccessorType.GroupValue)]
    [Description((NORRIRA.IdentityRepository.InformationElementIdentity) 36867)]
    [RadioTechnology((NORRIRA.IdentityRepository.RadioTechnology) 2)]
    [NORRIRA.Refinement.InformationElement.Group(NORRIRA.Domain.Refinement.GroupCategory.RlcQuality)]
    [MiscCategory((NORRIRA.Domain.Refinement.MiscCategory) 22)]
    public sealed partial class RlcBlockErrorRateDownlinkDescriptor : PercentageDescriptorBase
    {
        private static readonly RlcBlockErrorRateDownlinkDescriptor OneAndOnlyInstance;
        /// <summary>
        /// The static constructor runs once, before the type is first used, and fills the readonly
        /// field. Every read of Instance therefore returns the same object.
        /// </summary>
        static RlcBlockErrorRateDownlinkDescriptor()
        {
            RlcBlockErrorRateDownlinkDescriptor.OneAndOnlyInstance = new RlcBlockErrorRateDownlinkDescriptor();
        }
        public static RlcBlockErrorRateDownlinkDescriptor Instance
        {
            get
            {
                return RlcBlockErrorRateDownlinkDescriptor.OneAndOnlyInstance;
            }
        }
    }
}
