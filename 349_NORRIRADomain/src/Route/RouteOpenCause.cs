/*
 * Reasons a route open can fail, from missing or locked files and bad formats to certificate,
 * license and transaction problems; Unknown is the default value 0.
 */
namespace NORRIRA.Domain.Route
{
    public enum RouteOpenCause
    {
        Unknown,
        FileNotFound,
        WrongFormat,
        AccessDenied,
        NoCertificate,
        NoLicense,
        PathTooLong,
        AlreadyOpen,
        // The causes below are the ones the route parts raise.
        CannotOpenMissingFile,
        Corrupt,
        FileCryptographicException,
        FileFormatException,
        FileInvalid,
        FileSharingViolation,
        Generic,
        InvalidFormat,
        KeyOpen,
        LicenseOpen,
        OpenTransaction,
        Other,
        Unexpected,
        Unspecified
    }
}
