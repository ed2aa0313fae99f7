/*
 * Describes the UDP upload sent-bytes element as one readable property. It provides a single
 * shared descriptor instance through the static Instance property.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.UdpUploadSent)]                // 0x1B028
    [SinglePropertyAccessor(int.MaxValue, "UdpUploadSent", PropertyAccessorType.Read)]
    public sealed partial class UdpUploadSentDescriptor : DataBytesDescriptor
    {
        #region Fields

        /// <summary>
        /// Created once by the static initializer; every read of Instance returns this same object.
        /// </summary>
        private static readonly UdpUploadSentDescriptor m_instance = new UdpUploadSentDescriptor();

        private const string InformationElementName = "UdpUploadSent";
        #endregion

        #region Properties

        public static UdpUploadSentDescriptor Instance
        {
            get { return m_instance; }
        }
        #endregion
    }
}
