namespace NORRIRA.Equipment.Data {
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Enumerates the possible error causes.
    /// </summary>
    internal static class SmsReceiveErrorCause {
        /// <summary>
        /// Create an instance of ErrorCauseIdentity
        /// </summary>
        /// <param name="value">The SmsSendErrorType</param>
        /// <returns>An ErrorCauseIdentity instance represent the specified error identity</returns>
        public static ErrorCauseIdentity Create(this SmsReceiveErrorType value) {
            return (ErrorCauseIdentity)value;
        }
    }

    /// <summary>
    /// Enumerates the possible error causes.
    /// </summary>
    public static class SmsSendErrorCause {
        /// <summary>
        /// Create an instance of ErrorCauseIdentity
        /// </summary>
        /// <param name="value">The SmsSendErrorType</param>
        /// <returns>An ErrorCauseIdentity instance represent the specified error identity</returns>
        public static ErrorCauseIdentity Create(this SmsSendErrorType value) {
            return (ErrorCauseIdentity)value;
        }
    }
}
