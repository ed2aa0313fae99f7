using System;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Business
{
    /// <summary>
    /// Types of audio codecs.
    /// </summary>
    [Serializable()]
    [Surrogate( typeof ( AudioCodecSurrogate ) )]
    public enum AudioCodecType
    {
        /// <summary>
        /// Unknown audio codec.
        /// </summary>
        Unknown = 0,
        /// <summary>
        /// Audio codec AMR.
        /// </summary>
        Amr = 1,
        /// <summary>
        /// Audio codec AMR-WB.
        /// </summary>
        AmrWB = 2,
        /// <summary>
        /// Audio codec AMR-WB+.
        /// </summary>
        AmrWBPlus = 3,
        /// <summary>
        /// Audio codec AAC.
        /// </summary>
        Aac = 4,

        /// <summary>
        /// G.711 A-law keeps value 5, inside the range below Max; its u-law counterpart sits at 20.
        /// </summary>
        G711aLaw = 5,

        /// <summary>
        /// MPEG Layer1 audio codec.
        /// </summary>
        MPEGL1 = 6,

        /// <summary>
        /// MPEG Layer2 audio codec.
        /// </summary>
        MPEGL2 = 7,

        /// <summary>
        /// MPEG Layer3 audio codec.
        /// </summary>
        MPEGL3 = 8,

        /// <summary>
        /// MPEG2-AAC audio codec.
        /// </summary>
        MPEG2AAC = 9,

        /// <summary>
        /// AC3 audio codec.
        /// </summary>
        AC3 = 10,

        /// <summary>
        /// MPEG4-AAC audio codec.
        /// </summary>
        MPEG4AAC = 11,

        /// <summary>
        /// MPEG4-AAC Low Delay audio codec.
        /// </summary>
        MPEG4LDAAC = 12,

        /// <summary>
        /// MPEG4-AACPlus (HE-AAC) audio codec.
        /// </summary>
        MPEG4HEAAC = 13,

        /// <summary>
        /// Marks the maximum (reference) index.
        /// </summary>
        /// <remarks>If a new sync code type added drift the Max value to end.</remarks>
        Max = 14,

        /// <summary>
        /// SDPPktLoopback codec.
        /// </summary>
        SDPPktLoopback = 15,

        /// <summary>
        /// Predefined User1 value.
        /// </summary>
        User1 = 16,

        /// <summary>
        /// Predefined User2 value.
        /// </summary>
        User2 = 17,

        /// <summary>
        /// Predefined User3 value.
        /// </summary>
        User3 = 18,

        /// <summary>
        /// Predefined User4 value.
        /// </summary>
        User4 = 19,

        /// <summary>
        /// Values 20 to 23 lie above Max (14) and the User slots, so any check bounded by Max
        /// excludes G711uLaw, Gsm, GsmEfr and Vorbis.
        /// </summary>
        G711uLaw = 20,

        Gsm = 21,

        GsmEfr = 22,

        Vorbis = 23,

        /// <summary>
        /// EVRC, EVRC-B and EVRC-WB (CDMA voice codecs), as SDP names them.
        /// </summary>
        Evrc = 24,
        EvrcB = 25,
        EvrcWb = 26,

        /// <summary>
        /// The SDP names of G.711 u-law and A-law (PCMU, PCMA).
        /// </summary>
        Pcmu = G711uLaw,
        Pcma = G711aLaw,

        // The names that the data-service equipment (345) uses, written from its callers (they stood nowhere); guesses.
        AmrNb = Amr,
        AmrWb = AmrWB,
        AacPlus = MPEG4HEAAC,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        AMR_NB = AmrNb,
        AMR_WB = AmrWB,
        EVS_NB = 27,
        IPMBMS_WB = 28,
        GSM_FR = 29,
        GSM_EFR = GsmEfr,
        // The on-device driver's (036) names for the values above (guesses from the names).
        AAC = Aac,
        HE = MPEG4HEAAC,
        MPEG = MPEGL3,
        // Names that 243 RefinementData uses (aliases of the member they name, else new numbers; guesses).
        None = Unknown,
        // Names that 069 RefinementOnDevice uses (aliases of the member they name, else new numbers; guesses).
        MpeG_4_AAC_LC_MovingPicturesExpertsGroup7Advanced__MpegOudio8OdLayer3 = MPEG4AAC,
        AacLowComplexityObjectAudioCodingLowComplexityProfile = Aac,
        AdvancedAudioCoding = Aac,
    }
}
