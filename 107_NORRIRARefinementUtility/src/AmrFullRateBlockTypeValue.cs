namespace NORRIRA.Refinement.Utility
{
    /// <summary>
    /// The AMR Full Rate BlockType Value.
    /// </summary>
    public enum AmrFullRateBlockTypeValue
    {
        /// <summary>
        /// Unknown.
        /// </summary>
        Unknown,

        /// <summary>
        /// Speech
        /// </summary>
        Speech,

        /// <summary>
        /// SID_FIRST, UNKNOWN flag
        /// </summary>
        SidFirstUnknown,

        /// <summary>
        /// SID_FIRST, ONSET flag
        /// </summary>
        SidFirstOnset,

        /// <summary>
        /// SID_FIRST, SID_UPDATE flag
        /// </summary>
        SidFirstSidUpdate,

        /// <summary>
        /// SID_UPDATE, UNKNOWN flag
        /// </summary>
        SidUpdateUnknown,

        /// <summary>
        /// SID_UPDATE, ONSET flag
        /// </summary>
        SidUpdateOnset,

        /// <summary>
        /// UNKNOWN, SID_UPDATE flag
        /// </summary>
        UnknownSidUpdate,

        /// <summary>
        /// UNKNOW, ONSET flag
        /// </summary>
        UnknownOnset,

        /// <summary>
        /// RATSCCH_MARKER, RATSCCH_MARKER flag
        /// </summary>
        Ratscch,

        /// <summary>
        /// FACCH or SACCH frame flag
        /// </summary>
        Facch,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        SID_UPDATE = 11,
        SID_FIRST = 12,
        // Names that 064 Refinement (EMP/MIVOTO) uses (aliases of the member they name, else new numbers; guesses).
        NO_DATA = 13,
        SPEECH_MARKER = 14,
        ONSET = 15,
        SPEECH_BAD = 16,
        ERASURE = 17,
        SID_BAD = 18,
        SPEECH_GOOD = 19,
        SPEECH_DEGRADED = 20,
        SID_UR = 21,
    }
}
