namespace NORRIRA.Equipment.PCTEL.Application.Option
{
    /// <summary>
    /// Option codes for TdLte protocol capabilities.
    /// </summary>
    public enum TdLteProtocolOption
    {
        /// <summary>
        /// PowerAnalysis 0xD is EnhancedSignal 0xC plus the enable bit, and EnhancedSignalMimo 44
        /// (0x2C) also contains 0xC, so test by equality.
        /// </summary>
        None = 0,
        /// <summary>
        /// Enable Td-Lte Mode.
        /// </summary>
        TdLte = 1,
        /// <summary>
        /// TD-LTE Signal Measurement Report with the ability to commanded to report (RSRP) value.
        /// </summary>
        EnhancedSignal = 0xC,
        /// <summary>
        /// TD-LTE Signal Measurement Report with the ability to commanded to various power levels.
        /// </summary>
        PowerAnalysis = 0xD,
        /// <summary>
        /// Enhanced Signal with Mimo analysis.
        /// </summary>
        EnhancedSignalMimo = 44
    }
}
