/*
 * Exposes one shared descriptor for the uplink block error rate element. Its attributes tie it to
 * identity 36866, which the block error rate composer also declares, and to the RlcQuality group,
 * a radio technology and a miscellaneous category. Percentage handling comes from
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
    [Description((NORRIRA.IdentityRepository.InformationElementIdentity) 36866)]
    [RadioTechnology((NORRIRA.IdentityRepository.RadioTechnology) 2)]
    [NORRIRA.Refinement.InformationElement.Group(NORRIRA.Domain.Refinement.GroupCategory.RlcQuality)]
    [MiscCategory((NORRIRA.Domain.Refinement.MiscCategory) 22)]
    public sealed partial class RlcBlockErrorRateUplinkDescriptor : PercentageDescriptorBase
    {
        private static readonly RlcBlockErrorRateUplinkDescriptor OneAndOnlyInstance;
        /// <summary>
        /// Runs once before the first use of the type, so every read of Instance yields this same
        /// object.
        /// </summary>
        static RlcBlockErrorRateUplinkDescriptor()
        {
            RlcBlockErrorRateUplinkDescriptor.OneAndOnlyInstance = new RlcBlockErrorRateUplinkDescriptor();
        }
        public static RlcBlockErrorRateUplinkDescriptor Instance
        {
            get
            {
                return RlcBlockErrorRateUplinkDescriptor.OneAndOnlyInstance;
            }
        }
    }
}
