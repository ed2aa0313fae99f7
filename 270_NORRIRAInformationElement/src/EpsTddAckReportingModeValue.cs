namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Enumeration describes the ack reporting modes.
    /// </summary>
    public enum EpsTddAckReportingModeValue
    {
        /// <summary>
        /// The multiplexing mode
        /// </summary>
        Multiplexing = 0,

        /// <summary>
        /// The bundling mode
        /// </summary>
        Bundling = 1,
    }
}
