/*
 * Provides one shared descriptor object for the FtpDownloadTransferTime element, built once by the
 * static constructor and handed out through Instance, with its duration handling inherited from
 * DataDurationDescriptor and its single property accessor marked as data.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [Description(InformationElementIdentity.FtpDownloadTransferTime)]
    [SinglePropertyAccessor(int.MaxValue, "FtpDownloadTransferTime", PropertyAccessorType.Data)]
    public sealed partial class FtpDownloadTransferTimeDescriptor : DataDurationDescriptor
    {
        private const string InformationElementName = "FtpDownloadTransferTime";

        private static readonly FtpDownloadTransferTimeDescriptor m_instance;

        public static FtpDownloadTransferTimeDescriptor Instance
        {
            get
            {
                return FtpDownloadTransferTimeDescriptor.m_instance;
            }
        }

        /// <summary>
        /// The runtime runs this before the first access to Instance, so callers get the object
        /// built here without any locking in this class.
        /// </summary>
        static FtpDownloadTransferTimeDescriptor()
        {
            FtpDownloadTransferTimeDescriptor.m_instance = new FtpDownloadTransferTimeDescriptor();
        }
    }
}
