namespace NORRIRA.Equipment.PCTEL.Application.Option
{
    /// <summary>
    /// Option codes for IS856 protocol capabilities.
    /// </summary>
    public enum Is856ProtocolOption
    {
        /// <summary>
        /// Pilot 3 contains the enable bit 1, so only an equality test tells them apart.
        /// </summary>
        None = 0x0000,
        /// <summary>
        /// Enable IS-856 Protocol.
        /// </summary>
        Is856 = 0x0001,
        /// <summary>
        /// PILOT, ACTIVE SET STATUS MESSAGE
        /// RTCm Ec and RTCm Ec/Io detail available.  PayloadType consists of IS-856
        /// (C.S0024-B, Version 2.0, April 2003)
        /// </summary>
        Pilot = 0x0003
    }
}
