namespace NORRIRA.Refinement.Utility.SpeechQualityIndex
{
    /// <summary>
    /// Type of GSM speech codec
    /// </summary>
    public enum GsmSpeechCodec
    {
        Unknown = 0,
        // The name GsmSqiMosAlgorithm tests a history item's codec against.
        Undefined = Unknown,
        HalfRate,
        FullRate,
        EnhancedFullRate,
        /// <summary>
        /// With implicit numbering, AMR full-rate modes are 4 to 11, half-rate 12 to 17, and
        /// wideband 18 to 20.
        /// </summary>
        AmrFullRate4p75,
        AmrFullRate5p15,
        AmrFullRate5p9,
        AmrFullRate6p7,
        AmrFullRate7p4,
        AmrFullRate7p95,
        AmrFullRate10p2,
        AmrFullRate12p2,
        AmrHalfRate4p75,
        AmrHalfRate5p15,
        AmrHalfRate5p9,
        AmrHalfRate6p7,
        AmrHalfRate7p4,
        AmrHalfRate7p95,
        AmrWb6p60,
        AmrWb8p85,
        AmrWb12p65,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        FR = 21,
        HR = 22,
        EFR = 23,
    }
}
