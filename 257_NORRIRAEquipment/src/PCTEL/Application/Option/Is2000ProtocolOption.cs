namespace NORRIRA.Equipment.PCTEL.Application.Option
{
    /// <summary>
    /// Option codes for is2000 protocol capabilities.
    /// </summary>
    public enum Is2000ProtocolOption
    {
        /// <summary>
        /// These are option numbers, not bits: Pilot 3 contains the enable bit 1, Layer3MsgDecoding
        /// 5 equals Is2000 | CodeDomain, and SyncCHTiming 7 overlaps Pilot. Compare by equality;
        /// HasFlag would match several members at once.
        /// </summary>
        None = 0x0000,
        /// <summary>
        /// Enable IS2000 Protocol.
        /// </summary>
        Is2000 = 0x0001,
        /// <summary>
        /// PILOT, CHANNEL DETAIL
        /// CPICH_Ec and CPICH_Ec/Io detail
        /// PayloadType consists of IS-856
        /// (C.S0024-B, Version 2.0, April 2003)
        /// </summary>
        Pilot = 0x0003,
        /// <summary>
        /// Code domain power values to be returned in the report message.
        /// </summary>
        CodeDomain = 0x0004,
        /// <summary>
        /// Layer 3 message decoding enable for this Scanner. Layer 3 message decoding requires
        /// additional demodulation in Rake mode that could traditionally only be performed with Maxview
        /// phones. The C-2000 provides Forward Access Channel decoding for overhead messages and
        /// EVDO setup decoding. Autonomous message decoding is also available through OPCODE 3,
        /// and use of the channel SIR for each SYNC message can be determined if OPTION 6 is
        /// commanded.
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
        /// PilotDetailDisabled.
        /// </summary>
        PilotDetailDisabled = 0x0009
    }
}
