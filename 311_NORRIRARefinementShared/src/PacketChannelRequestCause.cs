namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// The PacketChannelRequestCause enumeration lists the access causes
    /// of a packet channel request.
    /// </summary>
    internal enum PacketChannelRequestCause
    {
        /// <summary>
        /// The access cause is put into a messages as one phase access.
        /// </summary>
        OnePhaseAccess = 0,

        /// <summary>
        /// The access cause is put into a message as short access.
        /// </summary>
        ShortAccess = 1,

        /// <summary>
        /// The access cause is put into a message as two phase access.
        /// </summary>
        TwoPhaseAccess = 2,

        /// <summary>
        /// The access cause is put into a message as page response.
        /// </summary>
        PageResponse = 3,

        /// <summary>
        /// The access cause is put into a message as cell update.
        /// </summary>
        CellUpdate = 4,

        /// <summary>
        /// The access cause is put into a message as MM procedure.
        /// </summary>
        MMProcedure = 5,

        /// <summary>
        /// The access cause is put into a message as single block.
        /// </summary>
        SingleBlock = 6,

        /// <summary>
        /// The access cause is put into a message as one phase access unack.
        /// </summary>
        OnePhaseAccessUnack = 7,

        /// <summary>
        /// The access cause is put into a message as dedicated channel.
        /// </summary>
        DedicatedChannel = 8,

        /// <summary>
        /// The access cause is put into a message as emergency call.
        /// </summary>
        EmergencyCall = 9,

        /// <summary>
        /// The access cause is put into a message as unknown.
        /// </summary>
        Unknown = 255
    }
}
