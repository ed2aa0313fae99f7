namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Packet channel establishment cause value.
    /// </summary>
    public enum GsmPacketChannelEstablishmentCauseValue
    {
        /// <summary>
        /// One phase access
        /// </summary>
        OnePhaseAccess = 0,
        /// <summary>
        /// Short access
        /// </summary>
        ShortAccess,
        /// <summary>
        /// Two phase access
        /// </summary>
        TwoPhaseAccess,
        /// <summary>
        /// Page response
        /// </summary>
        PageResponse,
        /// <summary>
        /// Cell updating
        /// </summary>
        CellUpdate,
        /// <summary>
        /// MM procedure
        /// </summary>
        MMProcedure,
        /// <summary>
        /// Single block
        /// </summary>
        SingleBlock,
        /// <summary>
        /// One phase access unacknowledged
        /// </summary>
        OnePhaseAccessUnacknowledged,
        /// <summary>
        /// Dedicated channel
        /// </summary>
        DedicatedChannel,
        /// <summary>
        /// Emergency call
        /// </summary>
        EmergencyCall,
    }
}
