/*
 * Exposes one shared descriptor for the uplink sent byte count, an int element tagged with
 * identity 36891. Its attributes also give it a radio technology and a miscellaneous category. The
 * value is read directly rather than as a group value.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [SinglePropertyAccessor(NORRIRA.Domain.Refinement.PropertyAccessorType.Value)]
    [Description((NORRIRA.IdentityRepository.InformationElementIdentity) 36891)]
    [RadioTechnology((NORRIRA.IdentityRepository.RadioTechnology) 2)]
    [MiscCategory((NORRIRA.Domain.Refinement.MiscCategory) 22)]
    public sealed partial class RlcBytesSentUplinkDescriptor : ConcreteInformationElementDescriptor<int>
    {
        private static readonly RlcBytesSentUplinkDescriptor m_instance;
        /// <summary>
        /// Creates the only instance once, before the type is first used; Instance returns this
        /// object on every read.
        /// </summary>
        static RlcBytesSentUplinkDescriptor()
        {
            RlcBytesSentUplinkDescriptor.m_instance = new RlcBytesSentUplinkDescriptor();
        }
        public static RlcBytesSentUplinkDescriptor Instance
        {
            get
            {
                return RlcBytesSentUplinkDescriptor.m_instance;
            }
        }
    }
}
