/*
 * Turns a PingErrorType into an ErrorCauseIdentity by a direct numeric cast.
 */
namespace NORRIRA.Equipment.Data
{
    using NORRIRA.IdentityRepository;

    internal static class PingErrorCause
    {
        public static ErrorCauseIdentity Create(this PingErrorType value)
        {
            return (ErrorCauseIdentity)value;
        }
    }
}
