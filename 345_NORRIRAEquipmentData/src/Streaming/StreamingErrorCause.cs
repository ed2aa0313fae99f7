namespace NORRIRA.Equipment.Data.Streaming
{
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Provide cause of errors for statistics
    /// </summary>
    internal static class StreamingErrorCause
    {
        internal static ErrorCauseIdentity Create(this StreamingErrorType value)
        {
            return (ErrorCauseIdentity)value;
        }
    }
}
