/*
 * Singleton descriptor whose attributes tag it with the FtpDownloadLastPacket identity and the
 * realtime and technology categories. The single instance is exposed through Instance.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// FtpDownloadLastPacket, 32855
	/// </summary>
	[Description(InformationElementIdentity.FtpDownloadLastPacket)]
	[MeasurementCategory(MeasurementCategory.Realtime)]
	[MiscCategory(MiscCategory.Technology)]
	public sealed class FtpDownloadLastPacketDescriptor : InternalInformationElementDescriptor
	{
        /// <summary>
        /// Created once at type initialization, so every read of Instance returns this same object.
        /// </summary>
        static readonly FtpDownloadLastPacketDescriptor OneAndOnlyInstance = new FtpDownloadLastPacketDescriptor();
        /// <summary>
        /// FtpDownloadLastPacketDescriptor, 32855
        /// </summary>
        public static FtpDownloadLastPacketDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
        private FtpDownloadLastPacketDescriptor()
            : base()
        {
            Initialize();
        }
	}
}
