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
    }
}
