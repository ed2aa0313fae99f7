/*
 * Extension that converts a PSAttachErrorType to an ErrorCauseIdentity by direct cast, keeping its
 * numeric value.
 */
namespace NORRIRA.Equipment.Data
{
    using NORRIRA.ServiceModel;
    using NORRIRA.IdentityRepository;

    internal static class PSAttachErrorCause
    {
        public static ErrorCauseIdentity Create(this PSAttachErrorType value)
        {
            return (ErrorCauseIdentity)value;
        }
    }
}
