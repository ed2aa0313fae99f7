namespace NORRIRA.Equipment.Data
{
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Contains methods and properties to establish the error cause for
    /// <see cref="NORRIRA.Services.INetworkConnectExecuter"/>.
    /// </summary>
    public static class NetworkConnectErrorCause
    {
        /// <summary>
        /// Creates the specified network connect error.
        /// </summary>
        /// <param name="value">The error type.</param>
        /// <returns>
        /// A <see cref="ErrorCauseIdentity"/> that reflects the specified error.
        /// </returns>
        public static ErrorCauseIdentity Create(this NetworkConnectErrorType value)
        {
            return (ErrorCauseIdentity)value;
        }
    }
}
