/*
 * Describes the UDP upload transfer time element as a single readable duration property. It
 * exposes one shared descriptor instance through the static Instance property.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.UdpUploadTransferTime)]                // 0x1B027
    [SinglePropertyAccessor(int.MaxValue, "UdpUploadTransferTime", PropertyAccessorType.Read)]
    public sealed partial class UdpUploadTransferTimeDescriptor : DataDurationDescriptor
    {
        #region Fields

        /// <summary>
        /// The static initializer creates this single instance before the first read of Instance,
        /// and the readonly field never changes afterwards.
        /// </summary>
        private static readonly UdpUploadTransferTimeDescriptor m_instance = new UdpUploadTransferTimeDescriptor();

        private const string InformationElementName = "UdpUploadTransferTime";
        #endregion

        #region Properties
        public static UdpUploadTransferTimeDescriptor Instance
        {
            get { return m_instance; }
        }
        #endregion
    }
}
