/*
 * Provides one shared descriptor for the FtpDownloadReceived element and reuses the behaviour of
 * DataBytesDescriptor. The attributes bind its identity and declare one double-typed property
 * accessor.
 */
using System;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{

    [SinglePropertyAccessor(2147483647, "FtpDownloadReceived", PropertyAccessorType.Double)]
    [Description(InformationElementIdentity.FtpDownloadReceived)]
    public sealed partial class FtpDownloadReceivedDescriptor : DataBytesDescriptor
    {
        private static readonly FtpDownloadReceivedDescriptor m_instance;

        private const string InformationElementName = "FtpDownloadReceived";

        public static FtpDownloadReceivedDescriptor Instance
        {
            get
            {

                return m_instance;
            }
        }

        /// <summary>
        /// Runs once before Instance is first read, so every caller shares this object.
        /// </summary>
        static FtpDownloadReceivedDescriptor()
        {

            m_instance = new FtpDownloadReceivedDescriptor();
        }
    }
}
