/*
 * Converts an IPSnifferErrorType to an ErrorCauseIdentity by direct cast, as an extension method.
 */
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Data.IPSniffing
{
    internal static class IPSnifferErrorCause
    {
        public static ErrorCauseIdentity Create(this IPSnifferErrorType value)
        {
            return (ErrorCauseIdentity)value;
        }
    }
}
