namespace NORRIRA.Business
{
    public enum EpsModulationValue
    {
        Invalid = 0,
        /// <summary>
        /// Values equal bits per symbol: Qpsk 2, Qam16 4, Qam64 6.
        /// </summary>
        Qpsk = 2,
        Qam16 = 4,
        Qam64 = 6,
        // Names that information element part 270 uses (aliases; guesses).
        Na = Invalid,
        None = Invalid,
        Unknown = Invalid,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        Bit6 = Qam64,
        QPSK = Qpsk,
        _16QAM = Qam16,
        Bit2 = Qpsk,
        Bit4 = Qam16,
        _64QAM = Qam64,
        NotSet = Invalid,
        Undefined = Invalid,
    }
}
