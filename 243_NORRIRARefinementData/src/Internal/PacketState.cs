namespace NORRIRA.Refinement.Data.Internal
{
    /// <summary>
    /// Qualify interim decision
    /// </summary>
    internal enum PacketState
    {
        /// <summary>
        /// Nothing received
        /// </summary>
        NothingReceived,

        /// <summary>
        /// First packet received
        /// </summary>
        FirstPacketReceived,

        /// <summary>
        /// Last packet received
        /// </summary>
        LastPacketReceived
    }
}
