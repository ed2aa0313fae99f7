namespace NORRIRA.Equipment.Data.IPSniffing
{
    /// <summary>
    /// Values fixed at 0 and 1; DataStall is the default.
    /// </summary>
    public enum PacketEvent
    {
        /// <summary>
        /// Tracking the data stall detection.
        /// </summary>
        DataStall = 0,

        /// <summary>
        /// Tracking the TCP signallings, ex. tcp syn, fin, rst flags.
        /// </summary>
        TcpSignalling = 1,
    }
}
