/*
 * Exposes one shared descriptor for the downlink received byte count, a plain int element. Its
 * attributes link it to identity 36890, which the downlink throughput composer declares. They also
 * give it a radio technology and a miscellaneous category, with the value read directly rather
 * than as a group value.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [SinglePropertyAccessor(NORRIRA.Domain.Refinement.PropertyAccessorType.Value)]
    [Description((NORRIRA.IdentityRepository.InformationElementIdentity) 36890)]
    [RadioTechnology((NORRIRA.IdentityRepository.RadioTechnology) 2)]
    [MiscCategory((NORRIRA.Domain.Refinement.MiscCategory) 22)]
    public sealed partial class RlcBytesReceivedDownlinkDescriptor : ConcreteInformationElementDescriptor<int>
    {
        private static readonly RlcBytesReceivedDownlinkDescriptor m_instance;
        /// <summary>
        /// Fills the readonly field once before first use, so Instance always returns the same
        /// object.
        /// </summary>
        static RlcBytesReceivedDownlinkDescriptor()
        {
            RlcBytesReceivedDownlinkDescriptor.m_instance = new RlcBytesReceivedDownlinkDescriptor();
        }
        public static RlcBytesReceivedDownlinkDescriptor Instance
        {
            get
            {
                return RlcBytesReceivedDownlinkDescriptor.m_instance;
            }
        }
    }
}
