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
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        Packet_transfer = PacketTransfer,
        Packet_Idle = PacketIdle,
    } // public enum GrrStateValue
} // namespace NORRIRA.InformationElement
