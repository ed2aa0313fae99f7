namespace NORRIRA.Equipment.Data.NetworkBandwidth.Iperf.Iperf205
{
    /// <summary>
    /// Options represent one of many aspects of negotiations.
    /// The options SGA, and BINARY can be negotiated in either direction (i.e. send DO and/or WILL).
    /// The options BINARY and EOR also require sub-negotiation once the connection has been established.
    /// </summary>
    public enum Options
    {
        /// <summary>
        /// Suppress Go Ahead.
        /// </summary>
        Sga = 3,
    }
}
