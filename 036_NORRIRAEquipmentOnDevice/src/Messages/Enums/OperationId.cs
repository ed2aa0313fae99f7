namespace NORRIRA.Equipment.OnDevice.Messages.Enums
{
    /// <summary>
    /// Operation identifier for ODM defined operations
    /// </summary>
    public enum OperationId
    {
        /// <summary>
        /// Request for information on supported operations
        /// </summary>
        QuerySupportedOperations = 0,

        /// <summary>
        /// Request for version information
        /// </summary>
        QueryVersionInformation = 0x2,

        /// <summary>
        /// Query supported services
        /// </summary>
        QuerySupportedServices = 0x10,

        /// <summary>
        /// Query device information
        /// </summary>
        QueryDeviceInformation = 0x11,

        /// <summary>
        /// Set server configuration
        /// </summary>
        SetServerConfiguration = 0x12,

        /// <summary>
        /// Query service state
        /// </summary>
        QueryServiceState = 0x13,

        /// <summary>
        /// Reserve service
        /// </summary>
        ReserveService = 0x14,

        /// <summary>
        /// Free service
        /// </summary>
        FreeService = 0x15,

        /// <summary>
        /// Client authentication start
        /// </summary>
        ClientAuthenticationStart = 0x16,

        /// <summary>
        /// Client challenge response
        /// </summary>
        ClientChallengeResponse = 0x17,

        /// <summary>
        /// Server authentication
        /// </summary>
        ServerAuthentication = 0x18,

        /// <summary>
        /// Trace log configuration
        /// </summary>
        TraceLogConfiguration = 0x19,
        // The start of a UDP recording session, which the activation looks for among the operations (it stood
        // nowhere: a value of its own; guess).
        StartUdpRecordingSession = 0x1A
    }
}
