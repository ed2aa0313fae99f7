namespace NORRIRA.Equipment.PCTEL.Application.Option
{
    /// <summary>
    /// Option codes for is95 protocol capabilities.
    /// </summary>
    public enum Is95ProtocolOption
    {
        /// <summary>
        /// Use the standard Is-95A out-of-the-box 32 chip PN integrate and dump measurements.
        /// </summary>
        Basic = 0x0000,
        /// <summary>
        /// Enable IS95 Protocol.
        /// </summary>
        Is95 = 0x0001,
        /// <summary>
        /// PILOT, CHANNEL DETAIL payload with measurement PSMM histogram for
        /// simultaneous IS-95A measurement and trend tracking capabilities.
        /// </summary>
        Pilot = 0x0003,
        /// <summary>
        /// Code domain power values to be returned in the report message.
        /// </summary>
        CodeDomain = 0x0004,
        /// <summary>
        /// Layer 3 message decoding enable for this Scanner. Layer 3 message decoding requires
        /// additional demodulation in Rake mode that could traditionally only be performed with Maxview
        /// phones. The C-2000 provides Forward Traffic Channel decoding for IS-95 layer 3 messages.
        /// Autonomous message decoding is also available through OPCODE 3, and use of the channel
        /// SIR for each SYNC message can be determined if OPTION 6 is commanded.
        /// </summary>
        Layer3MsgDecoding = 0x0005,
        /// <summary>
        /// Sync channel timing for location verification provisioning (VERL).
        /// </summary>
        SyncCHTiming = 0x0007,
        /// <summary>
        /// Extended dynamic range support up to +6dB.
        /// </summary>
        ExtendedDynamicRange = 0x0008,
        /// <summary>
        /// Disable pilot detail.
        /// </summary>
        PilotDetailDisabled = 0x0009,
        /// <summary>
        /// No option commanded.
        /// </summary>
        None = 0x0FFF
    }
}
