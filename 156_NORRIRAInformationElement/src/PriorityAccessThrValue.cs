namespace NORRIRA.InformationElement
{
    /// <summary>
    /// The cell's priority access threshold value enumeration.
    /// </summary>
    public enum PriorityAccessThrValue
    {
        /// <summary>
        /// No value
        /// </summary>
        None = 8,

        /// <summary>
        /// Packet Access allowed for priority level 1 to 4
        /// </summary>
        PacketAccessAllowedForPriorityLevel1To4 = 6,

        /// <summary>
        /// Packet Access allowed for priority level 1 to 3
        /// </summary>
        PacketAccessAllowedForPriorityLevel1To3 = 5,

        /// <summary>
        /// Packet Access allowed for priority level 1 to 2
        /// </summary>
        PacketAccessAllowedForPriorityLevel1To2 = 4,

        /// <summary>
        /// Packet Access allowed for priority level 1
        /// </summary>
        PacketAccessAllowedForPriorityLevel1 = 3,

        /// <summary>
        /// Spare value. Interpreted as Packet Access Allowed
        /// </summary>
        SpareInterpretedAsPacketAccessAllowed = 7,

        /// <summary>
        /// No priority used. Packet Access not allowed
        /// </summary>
        PacketAccessNotAllowed = 0,

        /// <summary>
        /// Spare value. Interpreted as Packet Access not Allowed
        /// </summary>
        SpareInterpretedAsPacketAccessNotAllowed = 1,
    } // public enum PriorityAccessThrValue
} // namespace NORRIRA.InformationElement
