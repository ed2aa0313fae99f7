namespace NORRIRA.Equipment.PCTEL.Application.Option
{
    /// <summary>
    /// Option codes for IS136 protocol capabilities.
    /// </summary>
    public enum Is136ProtocolOption
    {
        /// <summary>
        /// Zero means no IS-136 option; Is136 and Dvcc are separate codes 1 and 2.
        /// </summary>
        None = 0x0000,
        /// <summary>
        /// Enable IS136 Mode.
        /// </summary>
        Is136 = 0x0001,
        /// <summary>
        /// Option to specify decoding of DVCC in addition to EPSvalue.
        /// </summary>
        Dvcc = 0x0002
    }
}
