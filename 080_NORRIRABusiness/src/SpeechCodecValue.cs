namespace NORRIRA.Business
{
    /// <summary>
    /// The speechcodec represents the different audio codecs that are provided
    /// for each respective service mode in GSM and UMTS.
    /// 
    /// GSM:
    /// - GSM Full Rate Service
    /// - GSM Enhanced Full Rate Service
    /// - GSM Half Rate Service
    /// - AMR Half Rate Service
    /// - AMR Full Rate Service
    /// 
    /// WCDMA:
    /// - AMR Narrow Band Service (N/A)
    /// - AMR Wide Band Full Rate
    /// - AMR Wide Band Half Rate (N/A)
    /// </summary>
    public enum SpeechCodecValue
    {
        Unknown = 0,
        GsmFullRate = 1,
        GsmEnhancedFullRate = 2,
        GsmHalfRate = 3,
        AmrFullRate = 4,
        AmrHalfRate = 5,
        AmrWideBandFullRate = 6,
        AmrWideBandHalfRate = 7,
        /// <summary>
        /// Numbering differs from AudioCodecType, where G711aLaw is 5 and G711uLaw is 20; convert
        /// by name, not by cast.
        /// </summary>
        G711aLaw = 8,
        G711uLaw = 9,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        AmrFullWB = 10,
        GsmFull = 11,
        EnhancedFull = 12,
        AmrFull = 13,
        OfrAmrWideband = 14,
        OhrAmrWideband = 15,
        None = Unknown,
        FullRateV1 = 16,
        FullRateV2 = 17,
        HalfRate = GsmHalfRate,
        AmrWideBand = 18,
        GsmHalf = 19,
        AmrHalf = 20,
        Evs = 21,
        IpmbmsWB = 22,
        AmrNb = 23,
        AmrWb = 24,
        // Names 183 (HiSilicon refinement) gives these values.
        NotUsed = Unknown,
        Amr126 = 25,
        Amr212 = 26,
        Amr244 = 27,
        AmrWb1265 = 28,
        // Names that 243 RefinementData uses (aliases of the member they name, else new numbers; guesses).
        Amr = AmrNb,
        Wb = AmrWb,
        // Names that 069 RefinementOnDevice uses (its AMR codec usage composers).
        AdaptiveMultiRateNarrowband = AmrNb,
        AdaptiveMultiRateWideband = AmrWb,
    }
}
