namespace NORRIRA.Equipment.PCTEL.Application.Option
{
    /// <summary>
    /// Option codes for Lte protocol capabilities.
    /// </summary>
    public enum LteProtocolOption
    {
        /// <summary>
        /// EnhancedSignalMimo is decimal 44 (0x2C), which contains EnhancedSignal 0xC, so HasFlag
        /// would confuse them; compare by equality.
        /// </summary>
        None = 0,
        /// <summary>
        /// Enable Lte Mode.
        /// </summary>
        Lte = 1,
        /// <summary>
        /// LTE Signal Measurement Report with the ability to commanded to report (RSRP) value.
        /// </summary>
        Signal = 0x3,
        /// <summary>
        /// Additional LTE Signal Information. Detects Tx Diversity, CELL ID and PSS Find Status.
        /// </summary>
        EnhancedSignal = 0xC,
        /// <summary>
        /// Enhanced Signal with Mimo analysis.
        /// </summary>
        EnhancedSignalMimo = 44
    }
}
