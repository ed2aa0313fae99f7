namespace NORRIRA.Equipment.PCTEL.Application.Option
{
    /// <summary>
    /// Option code for iDEN protocol capabilities.
    /// </summary>
    public enum IdenProtocolOption
    {
        None = 0x0000,
        /// <summary>
        /// Enable iDEN Protocol.
        /// </summary>
        Iden = 0x0001,
        /// <summary>
        /// Option to specify Digital Coloer Code.
        /// </summary>
        DCC = 0x0002,
        /// <summary>
        /// Option to specify reporting SQE in place of Interference.
        /// </summary>
        SQE = 0x0004,
        /// <summary>
        /// 1 + 2 + 4 gives 0x0007, the OR of Iden, DCC and SQE, so HRTOA has no bit of its own.
        /// </summary>
        HRTOA = Iden + DCC + SQE
    }
}
