/*
 * Extension that converts a PSDetachErrorType to an ErrorCauseIdentity by direct cast, keeping its
 * numeric value.
 */
namespace NORRIRA.Equipment.Data
{
    using NORRIRA.ServiceModel;
    using NORRIRA.IdentityRepository;

    internal static class PSDetachErrorCause
    {
        public static ErrorCauseIdentity Create(this PSDetachErrorType value)
        {
            return (ErrorCauseIdentity)value;
        }
    }
}
