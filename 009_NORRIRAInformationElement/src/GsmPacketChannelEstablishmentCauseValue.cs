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
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        SinglePhasePacketAccess = 10,
        TwoPhasePacketAccess = 11,
        PacketPagingResponse = 12,
        PacketCellUpdate = 13,
        MobilityManagement = 14,
        SingleBlockWithoutTbfEstablishment = 15,
        SinglePhasePacketAccessRlcUnacknowledged = 16,
        DedicatedChannelRequest = 17,
        ReregistrationAccept = 18,
        ReregistrationCombinedProcedures = 19,
        ForbiddenReRegistrationAccept = 20,
        ForbiddenCombinedProcedures = 21,
        Reseved1 = 22,
        Reseved2 = 23,
        PacketReseAcces = 24,
    }
}
