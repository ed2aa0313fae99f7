namespace NORRIRA.Equipment.PCTEL.Application.Option
{
    /// <summary>
    /// Option codes for Wimax protocol capabilities.
    /// </summary>
    public enum WimaxProtocolOption
    {
        /// <summary>
        /// Preamble 3 contains the enable bit 1; test with equality, not HasFlag.
        /// </summary>
        None = 0x0000,
        /// <summary>
        /// Enable Wimax Protocol.
        /// </summary>
        Wimax = 0x0001,
        /// <summary>
        /// Preamble message with signal information.
        /// </summary>
        Preamble = 0x0003
    }
}
