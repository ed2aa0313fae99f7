/*
 * Describes the UDP upload throughput element as a readable property. It exposes one shared
 * descriptor instance through the static Instance property.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.UdpUploadThroughput)]                // 0x1B029
    [SinglePropertyAccessor(PropertyAccessorType.Read)]
    public sealed partial class UdpUploadThroughputDescriptor : DataThroughputDescriptor
    {
        #region Fields

        /// <summary>
        /// The static initializer builds this once, before Instance is first read.
        /// </summary>
        private static readonly UdpUploadThroughputDescriptor m_instance = new UdpUploadThroughputDescriptor();
        #endregion

        #region Properties
        public static UdpUploadThroughputDescriptor Instance
        {
            get { return m_instance; }
        }
        #endregion
    }
}
