namespace NORRIRA.Business
{
    public enum EpsCqiReportModeValue
    {
        /// <summary>
        /// Values are sequential indices, not the mode digits: Mode20 is 3.
        /// </summary>
        Mode10 = 0,
        Mode11 = 1,
        Mode12 = 2,
        Mode20 = 3,
        Mode21 = 4,
        Mode22 = 5,
        Mode30 = 6,
        Mode31 = 7,
        // Names 183 (HiSilicon refinement) gives these values.
        ACEREDI = 8,
        Automatic = 9,
        Configured = 10,
        ConfiguredInactive = 11,
        Dynamic = 12,
        Random = 13,
        RandomAccess = 14,
        Unknown = 15,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        W10 = 16,
        W11 = 17,
        W20 = 18,
        W21 = 19,
    }
}
