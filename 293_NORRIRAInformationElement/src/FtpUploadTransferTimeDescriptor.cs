/*
 * Describes the FTP upload transfer time element as a single readable duration property. It
 * exposes one shared descriptor instance through the static Instance property.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [SinglePropertyAccessor(int.MaxValue, "FtpUploadTransferTime", PropertyAccessorType.Read)]
    [Description(InformationElementIdentity.FtpUploadTransferTime)]                // 0x1B00A
    public sealed partial class FtpUploadTransferTimeDescriptor : DataDurationDescriptor
    {
        #region Fields

        /// <summary>
        /// The static initializer creates this single instance before Instance is first read, and
        /// the readonly field never changes afterwards.
        /// </summary>
        private static readonly FtpUploadTransferTimeDescriptor m_instance = new FtpUploadTransferTimeDescriptor();

        private const string InformationElementName = "FtpUploadTransferTime";
        #endregion

        #region Properties
        public static FtpUploadTransferTimeDescriptor Instance
        {
            get { return m_instance; }
        }
        #endregion
    }
}
