namespace NORRIRA.Equipment.Data
{
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Provides tooling to map HttpGetErrorType to ErrorCause
    /// </summary>
    internal static class HttpGetErrorCause
    {
        public static ErrorCauseIdentity Create(this HttpGetErrorType value)
        {
            return (ErrorCauseIdentity)value;
        }
    }
}
