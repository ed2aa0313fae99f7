namespace NORRIRA.Equipment.Data
{
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Extention class to EmailReceiveErrorType
    /// </summary>
    internal static class EmailReceiverErrorCause
    {
        /// <summary>
        /// Creates an error cause identity
        /// </summary>
        /// <param name="value">Error Type</param> 
        /// <returns>Error Cause</returns>
        public static ErrorCauseIdentity Create(this EmailReceiveErrorType value)
        {
            return (ErrorCauseIdentity)value;
        }
    }
}
