namespace NORRIRA.Equipment.PCTEL.DataLinkInterface
{
    /// <summary>
    /// Type of link frame.
    /// </summary>
    internal enum TypeOfFrame
    {
        /// <summary>
        /// None is zero, which no frame type uses, so it can mark an unset value; the other members
        /// are type bytes.
        /// </summary>
        None,
        /// <summary>
        /// First sent type.
        /// </summary>
        FirstSent = 0x24,
        /// <summary>
        /// Retry 1 type.
        /// </summary>
        Retry1 = 0x2B,
        /// <summary>
        /// Retry 2 type.
        /// </summary>
        Retry2 = 0x36,
        /// <summary>
        /// Retry last type.
        /// </summary>
        RetryLast = 0x3F,
        /// <summary>
        /// ACK type.
        /// </summary>
        ACK = 0x49,
        /// <summary>
        /// NACK type.
        /// </summary>
        NACK = 0x92
    }
}
