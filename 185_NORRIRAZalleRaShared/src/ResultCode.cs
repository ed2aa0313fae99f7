namespace NORRIRA.ZalleRa.Shared
{
    /// <summary>
    /// The available result codes a response can specify.
    /// </summary>
    public enum ResultCode
    {
        /// <summary>
        /// The success.
        /// </summary>
        Success = 0,

        /// <summary>
        /// The invalid parameters.
        /// </summary>
        InvalidParameters = 2, 

        /// <summary>
        /// The agent initializing.
        /// </summary>
        AgentInitializing = 4, 

        /// <summary>
        /// The response timeout.
        /// </summary>
        ResponseTimeout = 5, 

        /// <summary>
        /// The cannot identify ue.
        /// </summary>
        CannotIdentifyUe = 0x25, 

        /// <summary>
        /// The ue disconnected.
        /// </summary>
        UeDisconnected = 0x29, 

        /// <summary>
        /// The unauthorized.
        /// </summary>
        Unauthorized = 42, 

        /// <summary>
        /// The ue operation failure.
        /// </summary>
        UeOperationFailure = 0x2b, 

        /// <summary>
        /// The invalid request.
        /// </summary>
        InvalidRequest = 0x2c, 

        /// <summary>
        /// The illegal configuration.
        /// </summary>
        IllegalConfiguration = 0x2d, 

        /// <summary>
        /// The system error.
        /// </summary>
        SystemError = 0x2e
    }
}
