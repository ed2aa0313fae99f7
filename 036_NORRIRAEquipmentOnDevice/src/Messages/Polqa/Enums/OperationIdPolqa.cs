namespace NORRIRA.Equipment.OnDevice.Messages.Polqa.Enums
{
    /// <summary>
    /// PolqaPack operation identifier.
    /// </summary>
    public enum OperationIdPolqa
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
        /// Polqa start
        /// </summary>
        PolqaStart = 0x10,

        /// <summary>
        /// Polqa stop
        /// </summary>
        PolqaStop = 0x11,

        /// <summary>
        /// Set Polqa service configuration
        /// </summary>
        SetConfiguration = 0x12,

        /// <summary>
        /// Query Polqa configuration
        /// </summary>
        QueryPolqaConfiguration = 0x13,

        /// <summary>
        /// Set Log configuration
        /// </summary>
        SetLogConfiguration = 0x14
    }
}
