/*
 * Provides one shared descriptor for the FtpDownloadThroughput element on top of
 * DataThroughputDescriptor. The attributes declare its identity and a double-typed property
 * accessor.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{

    [Description(InformationElementIdentity.FtpDownloadThroughput)]
    [SinglePropertyAccessor(PropertyAccessorType.Double)]
    public sealed partial class FtpDownloadThroughputDescriptor : DataThroughputDescriptor
    {
        private static readonly FtpDownloadThroughputDescriptor m_instance;

        public static FtpDownloadThroughputDescriptor Instance
        {
            get
            {

                return m_instance;
            }
        }

        /// <summary>
        /// Runs once before first access, so Instance always returns this object.
        /// </summary>
        static FtpDownloadThroughputDescriptor()
        {

            m_instance = new FtpDownloadThroughputDescriptor();
        }
    }
}
