namespace NORRIRA.Equipment.Data
{
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Extention class to EmailSendErrorType
    /// </summary>
    internal static class EmailSendErrorCause
    {
        /// <summary>
        /// Creates an error cause identity
        /// </summary>
        /// <param name="value">Error Type</param>
        /// <returns>Error Cause</returns>
        public static ErrorCauseIdentity Create(this EmailSendErrorType value)
        {
            return (ErrorCauseIdentity)value;
        }
    }
}
