/*
 * Single shared descriptor for the GSM ciphering key sequence number, created in the static
 * constructor and exposed through Instance. Its attributes place it in a miscellaneous category
 * and the IdentitiesAndTmsi group, with a set-type single accessor and GSM radio technology.
 */
namespace NORRIRA.InformationElement
{
    using System.Runtime.CompilerServices;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [MiscCategory(MiscCategory.IdleEventSignalingMisc), SinglePropertyAccessor(PropertyAccessorType.Set), Description(InformationElementIdentity.GsmCipheringKeySequenceNumber), RadioTechnology(RadioTechnology.GSM), Group(GroupCategory.IdentitiesAndTmsi)]
    public sealed partial class GsmCipheringKeySequenceNumberDescriptor : ConcreteInformationElementDescriptor<int>
    {
        private static readonly GsmCipheringKeySequenceNumberDescriptor m_instance;

        /// <summary>
        /// The runtime runs this once before first use, so Instance always returns this same object
        /// and never null.
        /// </summary>
        static GsmCipheringKeySequenceNumberDescriptor()
        {
            GsmCipheringKeySequenceNumberDescriptor.m_instance = new GsmCipheringKeySequenceNumberDescriptor();
        }

        public static GsmCipheringKeySequenceNumberDescriptor Instance
        {
            get
            {
                return m_instance;
            }
        }
    }
}
