namespace NORRIRA.InformationElement
{
    /// <summary>
    /// The GRR state value enumeration.
    /// </summary>
    public enum GrrStateValue
    {
        /// <summary>
        /// GRR state is NULL.
        /// </summary>
        None,

        /// <summary>
        /// GRR state is PACKET IDLE.
        /// </summary>
        PacketIdle,

        /// <summary>
        /// GRR state is PACKET TRANSFER, i.e. PACKET IDLE is not set.
        /// </summary>
        PacketTransfer,
    } // public enum GrrStateValue
} // namespace NORRIRA.InformationElement
