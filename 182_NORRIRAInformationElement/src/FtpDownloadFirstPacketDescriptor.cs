/*
 * Singleton descriptor whose attributes tag it with the FtpDownloadFirstPacket identity and the
 * realtime and technology categories. Its only instance is built when the type is initialized and
 * is returned through Instance.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// FtpDownloadFirstPacket, 32854
    /// </summary>
    [Description(InformationElementIdentity.FtpDownloadFirstPacket)]
    [MeasurementCategory(MeasurementCategory.Realtime)]
    [MiscCategory(MiscCategory.Technology)]
    public sealed class FtpDownloadFirstPacketDescriptor : InternalInformationElementDescriptor
    {
        static readonly FtpDownloadFirstPacketDescriptor OneAndOnlyInstance = new FtpDownloadFirstPacketDescriptor();
        /// <summary>
        /// FtpDownloadFirstPacketDescriptor, 32854
        /// </summary>
        public static FtpDownloadFirstPacketDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
        /// <summary>
        /// Private, so no other instance can be created; it runs the base constructor and then
        /// Initialize on the new object.
        /// </summary>
        private FtpDownloadFirstPacketDescriptor()
            : base()
        {
            Initialize();
        }
    }
}
