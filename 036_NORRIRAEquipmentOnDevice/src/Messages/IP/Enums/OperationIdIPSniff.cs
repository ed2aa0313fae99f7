namespace NORRIRA.Equipment.OnDevice.Messages.IP.Enums
{
    /// <summary>
    /// SnifferPack operation identifier
    /// </summary>
    public enum OperationIdIPSniff
    {
        /// <summary>
        /// Request for information on supported operations
        /// </summary>
        QuerySupportedOperations = 0,

        /// <summary>
        /// Reset service
        /// </summary>
        ServiceReset = 1,

        /// <summary>
        /// Version Information
        /// </summary>
        QueryVersionInformation = 0x2,

        /// <summary>
        /// Start sniffer service
        /// </summary>
        IPRecordingStart = 0x11,

        /// <summary>
        /// Stop sniffer service
        /// </summary>
        IPRecordingStop = 0x12,

        /// <summary>
        /// Set Sniffer configuration
        /// </summary>
        SetIPRecordingConfiguration = 0x13,

        /// <summary>
        /// Query Sniffer configuration
        /// </summary>
        QueryIPRecordingConfiguration = 0x14,

        /// <summary>
        /// Set Sniffer Log configuration
        /// </summary>
        SetIPRecordingLogConfiguration = 0x15,

        /// <summary>
        /// Query IP Address Information
        /// </summary>
        QueryIPAddressInformation = 0x16,

        /// <summary>
        /// Query MAC Address Information
        /// </summary>
        QueryMacAddressInformation = 0x17
    }
}
