namespace NORRIRA.Equipment.OnDevice.Messages.Ping.Enums
{
    /// <summary>
    /// PingPack operation identifier.
    /// </summary>
    public enum OperationIdPing
    {
        /// <summary>
        /// Query supported operations
        /// </summary>
        QuerySupportedOperations = 0,

        /// <summary>
        /// Reset service
        /// </summary>
        ServiceReset = 1,

        /// <summary>
        /// Version information
        /// </summary>
        QueryVersionInformation = 2,

        /// <summary>
        /// Start ping
        /// </summary>
        PingStart = 0x10,

        /// <summary>
        /// Stop ping
        /// </summary>
        PingStop = 0x11,
    }
}
