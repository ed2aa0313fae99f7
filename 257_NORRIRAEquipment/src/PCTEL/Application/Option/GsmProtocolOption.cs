namespace NORRIRA.Equipment.PCTEL.Application.Option
{
    /// <summary>
    /// Option codes for Gsm protocol capabilities.
    /// </summary>
    public enum GsmProtocolOption
    {
        None = 0x0000,
        /// <summary>
        /// Enable GSM Protocol.
        /// </summary>
        Gsm = 0x0001,
        /// <summary>
        /// Enable BSIC Decoding.
        /// </summary>
        Bsic = 0x0002,
        /// <summary>
        /// Option to specify measurement on BCCH Cell identity.
        /// </summary>
        BcchCI = 0x0004,
        /// <summary>
        /// Option to specify normal BCCH decoding.
        /// </summary>
        NormalBcch = Gsm + BcchCI,
        /// <summary>
        /// NormalBcch + 2 gives 0x0007, the OR of Gsm, Bsic and BcchCI, so HRTOA has no bit of its
        /// own.
        /// </summary>
        HRTOA = NormalBcch + 0x0002,
        ContinuousMessageDecoding = 0x0008
    }
}
