/*
 * Turns an MmsSendErrorType into an ErrorCauseIdentity by a direct cast.
 */
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Data
{
    internal static class MmsSendErrorCause
    {
        public static ErrorCauseIdentity Create(this MmsSendErrorType value)
        {
            return (ErrorCauseIdentity)value;
        }
    }
}
