namespace NORRIRA.Equipment.PCTEL.Application.Option
{
    /// <summary>
    /// Option codes for WCDMA protocol capabilities.
    /// </summary>
    public enum WcdmaProtocolOption
    {
        /// <summary>
        /// These are option numbers, not flags: BchDecoding 5 equals Wcdma | CodeDomain and SIR 6
        /// shares bits with Pilot 3, so HasFlag reports false matches.
        /// ExtendedBchDecodingDynamicRange 0x000A is its own code, not BchDecoding |
        /// ExtendedDynamicRange, which would be 0x000D.
        /// </summary>
        None = 0x0000,
        /// <summary>
        /// Enable WCDMA Protocol.
        /// </summary>
        Wcdma = 0x0001,
        /// <summary>
        /// PILOT, CHANNEL DETAIL payload with measurement, AND ACTIVE SET DETAIL
        /// (TIME_OFFSET, PILOT_DELAY, Pilot Ec per RX) and CPICH Ec/No detail. Additional AS detail:
        /// (PILOT_SET_INDICATOR, SYM_ERR_ST, ISCP1, CPICH_PILOTRSCP) with measurement PSMM
        /// histogram for simultaneous 3GPP 25.133 measurement and trend tracking capabilities.
        /// </summary>
        Pilot = 0x0003,
        /// <summary>
        /// Code domain power values to be returned in the report message.
        /// </summary>
        CodeDomain = 0x0004,
        /// <summary>
        /// BCH demodulation enable for this Scanner. BCH decoding requires additional
        /// demodulation in Rake mode that could traditionally only be performed with Maxview phones. Note
        /// that OPTION 3 does NOT need to be commanded to report BCH demodulation additional
        /// parameters This option enables an additional 15 bytes of BCH call processing parameters to the
        /// user listed below. It is suggested transcoding processes limit requested additional parameters as
        /// this reduces available page length for other report parameters.
        /// </summary>
        BchDecoding = 0x0005,
        /// <summary>
        /// SIR reporting for the Active Set.
        /// </summary>
        SIR = 0x0006,
        /// <summary>
        /// Extended dynamic range support up to +6dB.
        /// </summary>
        ExtendedDynamicRange = 0x0008,
        /// <summary>
        /// BCH decoding using extended dynamic range mode.
        /// </summary>
        ExtendedBchDecodingDynamicRange = 0x000A
    }
}
