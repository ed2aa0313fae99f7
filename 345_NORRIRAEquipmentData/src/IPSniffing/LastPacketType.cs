namespace NORRIRA.Equipment.Data.IPSniffing
{
    /// <summary>
    /// None is 0, what an unset field holds; the other values are fixed at 1 to 4.
    /// </summary>
    public enum LastPacketType
    {
        None = 0,
        /// <summary>
        /// The latest TCP packet which been received and has payload
        /// </summary>
        LatestReceivedWithPayload = 1,
        /// <summary>
        /// The latest TCP packet been received which contains Fin flag
        /// </summary>
        LatestFinReceived = 2,
        /// <summary>
        /// The latest TCP packet been received which contains ACK flag and no data
        /// </summary>
        LatestFinOrAckReceived = 3,
        /// <summary>
        /// The latest TCP packet which been sent and has payload
        /// </summary>
        LatestSentWithPayload = 4,
    }
}
