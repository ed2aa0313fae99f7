namespace NORRIRA.Equipment.PCTEL.Application.Option
{
    /// <summary>
    /// Option codes for TD-SCDMA protocol capabilities.
    /// </summary>
    public enum TdScdmaProtocolOption
    {
        /// <summary>
        /// Pilot 3 contains the enable bit 1; compare by equality, not HasFlag.
        /// </summary>
        None = 0x0000,
        /// <summary>
        /// Enable TD-SCDMA Protocol.
        /// </summary>
        TdScdma = 0x0001,
        /// <summary>
        /// TD-SCDMA Signal detail.
        /// </summary>
        Pilot = 0x0003
    }
}
