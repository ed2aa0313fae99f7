namespace NORRIRA.Equipment.OnDevice.Messages.Abm.Enums
{
    /// <summary>
    /// AbmPack operation identifier.
    /// </summary>
    public enum OperationIdAbm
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
        /// Start Abm
        /// </summary>
        AbmStart = 0x11,

        /// <summary>
        /// Stop Abm
        /// </summary>
        AbmStop = 0x12,

        /// <summary>
        /// Set Abm configuration
        /// </summary>
        SetAbmConfiguration = 0x13,

        /// <summary>
        /// Query Abm configuration
        /// </summary>
        QueryAbmConfiguration = 0x14,

        /// <summary>
        /// Set Abm information
        /// </summary>
        SetAbmInformation = 0x15,

        /// <summary>
        /// Set log configuration
        /// </summary>
        SetLogConfiguration = 0x16
    }
}
