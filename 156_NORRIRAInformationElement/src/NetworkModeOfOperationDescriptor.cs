/*
 * Describes the Network Mode of Operation information element to the refinement framework through
 * attributes: layer three signalling, the contained NetworkModeOfOperationValue enumeration, a
 * scalar single-property accessor over a byte, GSM radio technology and the channel group. The
 * static constructor creates one shared instance, and the Instance property returns it.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Network Mode of Operation descriptor.
    /// </summary>
    [MiscCategory(MiscCategory.LayerThreeSignaling)]
    [Description(InformationElementIdentity.NetworkModeOfOperation)]
    [ContainedEnumeration(typeof(NetworkModeOfOperationValue))]
    [SinglePropertyAccessor(PropertyAccessorType.Scalar)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [Group(GroupCategory.Channel)]
    public sealed partial class NetworkModeOfOperationDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        private static readonly NetworkModeOfOperationDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Static Instance.
        /// </summary>
        public static NetworkModeOfOperationDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// The static constructor runs before Instance is first read, so Instance never returns
        /// null.
        /// </summary>
        static NetworkModeOfOperationDescriptor()
        {
            OneAndOnlyInstance = new NetworkModeOfOperationDescriptor();
        }
    }
}
