namespace NORRIRA.Equipment.PCTEL.Application.Option
{
    /// <summary>
    /// Option codes for setup mode.
    /// </summary>
    public enum SetupModeOption
    {
        /// <summary>
        /// Zero means no key; the other members are whole key values, not flag bits.
        /// </summary>
        None = 0x00000000,
        /// <summary>
        /// Option key required for Production mode.
        /// </summary>
        ProductionOptionKey = 105038065,
        /// <summary>
        /// Option key required for Debug mode.
        /// </summary>
        DebugOptionKey = 97309706
    }
}
