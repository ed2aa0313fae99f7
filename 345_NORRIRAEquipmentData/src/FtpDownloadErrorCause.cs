using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Data
{
    /// <summary>
    /// Factory class for FtpDownload error cause properties
    /// </summary>
    internal static class FtpDownloadErrorCause
    {
        /// <summary>
        /// Extension method creating an ErrorCauseIdentity from a FtpDownloadErrorType value.
        /// </summary>
        /// <param name="value">FtpDownloadErrorType value to be converted into ErrorCauseIdentity.</param>
        /// <returns>Converted ErrorCauseIdentity.</returns>
        public static ErrorCauseIdentity Create(this FtpDownloadErrorType value)
        {
            return (ErrorCauseIdentity)value;
        }
    }
}
