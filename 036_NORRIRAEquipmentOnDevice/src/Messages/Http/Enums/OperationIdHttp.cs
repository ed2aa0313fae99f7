namespace NORRIRA.Equipment.OnDevice.Messages.Http.Enums
{
    /// <summary>
    /// HttpPack operation identifier.
    /// </summary>
    public enum OperationIdHttp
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
        /// Start HTTP GET
        /// </summary>
        HttpGetStart = 0x10,

        /// <summary>
        /// Stop HTTP GET
        /// </summary>
        HttpGetStop = 0x11,

        /// <summary>
        /// Start HTTP GET
        /// </summary>
        HttpGetStartVer2 = 0x12,

        /// <summary>
        /// Start HTTP POST
        /// </summary>
        HttpPostStart = 0x20,

        /// <summary>
        /// Stop HTTP POST
        /// </summary>
        HttpPostStop = 0x21
    }
}
