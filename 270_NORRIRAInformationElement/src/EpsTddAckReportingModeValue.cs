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
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        TddBundling = 2,
        TddMultiplexing = 3,
    }
}
