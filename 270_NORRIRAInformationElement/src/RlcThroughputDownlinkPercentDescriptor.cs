/*
 * Exposes one shared descriptor for the downlink throughput percentage, a byte element tagged with
 * identity 36869. Its attributes also give it a radio technology and a miscellaneous category. The
 * value is read directly rather than as a group value.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [SinglePropertyAccessor(NORRIRA.Domain.Refinement.PropertyAccessorType.Value)]
    [Description((NORRIRA.IdentityRepository.InformationElementIdentity) 36869)]
    [RadioTechnology((NORRIRA.IdentityRepository.RadioTechnology) 2)]
    [MiscCategory((NORRIRA.Domain.Refinement.MiscCategory) 22)]
    public sealed partial class RlcThroughputDownlinkPercentDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        private static readonly RlcThroughputDownlinkPercentDescriptor m_instance;
        /// <summary>
        /// Runs once before the first use of the type, so every read of Instance yields the same
        /// object.
        /// </summary>
        static RlcThroughputDownlinkPercentDescriptor()
        {
            RlcThroughputDownlinkPercentDescriptor.m_instance = new RlcThroughputDownlinkPercentDescriptor();
        }
        public static RlcThroughputDownlinkPercentDescriptor Instance
        {
            get
            {
                return RlcThroughputDownlinkPercentDescriptor.m_instance;
            }
        }
    }
}
