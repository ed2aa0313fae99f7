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
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        NotUsed = 9,
        Class1 = 10,
        Class3 = 11,
        Class4 = 12,
        Class5 = 13,
        Class6 = 14,
    } // public enum PriorityAccessThrValue
} // namespace NORRIRA.InformationElement
