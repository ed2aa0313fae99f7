/*
 * Exposes one shared descriptor for the downlink throughput element. Its attributes tag it with
 * identity 36865, which the downlink throughput composer also declares, and a miscellaneous
 * category. The value is read as a group value, and the rest comes from
 * GprsThroughputDescriptorBase.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [SinglePropertyAccessor(NORRIRA.Domain.Refinement.PropertyAccessorType.GroupValue)]
    [Description((NORRIRA.IdentityRepository.InformationElementIdentity) 36865)]
    [MiscCategory((NORRIRA.Domain.Refinement.MiscCategory) 22)]
    public sealed partial class RlcThroughputDownlinkDescriptor : GprsThroughputDescriptorBase
    {
        private static readonly RlcThroughputDownlinkDescriptor m_instance;
        /// <summary>
        /// The static constructor fills the readonly field once, so Instance always returns this
        /// single object.
        /// </summary>
        static RlcThroughputDownlinkDescriptor()
        {
            RlcThroughputDownlinkDescriptor.m_instance = new RlcThroughputDownlinkDescriptor();
        }
        public static RlcThroughputDownlinkDescriptor Instance
        {
            get
            {
                return RlcThroughputDownlinkDescriptor.m_instance;
            }
        }
    }
}
