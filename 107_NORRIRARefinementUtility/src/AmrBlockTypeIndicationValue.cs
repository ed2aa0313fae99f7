using System;
using System.Linq;

namespace NORRIRA.Refinement.Utility
{
    /// <summary>
    /// The AMR BlockType Indication.
    /// </summary>
    /// <remarks>
    /// This message is used for AMR-WB, but similar definition for AMR-NB
    /// exists in GSM RR Packet_PDSCH_AMR message.
    /// </remarks>
    public enum AmrBlockTypeIndicationValue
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
        /// Full-rate: SID_FIRST, the start of a DTX burst
        /// </summary>
        FullRateSidFirst,

        /// <summary>
        /// Full-rate: SID_UPDATE, no transmission from 
        /// the speech encoder
        /// </summary>
        FullRateSidUpdate,

        /// <summary>
        /// Full-rate: Onset, the start or end of a speech burst
        /// </summary>
        FullRateOnSet,

        /// <summary>
        /// Full-rate: RATSCCH_marker
        /// </summary>
        FullRateRatscch,

        /// <summary>
        /// Full-rate: FACCH or SACCH frame flag
        /// </summary>
        FullRateFacch,

        /// <summary>
        /// Half-rate: DTX Part 1 of SID_FIRST, header and data, 
        /// 2 consecutive bonus frames, not 2
        /// </summary>
        HalfRateSidFirstP1,

        /// <summary>
        /// Half-rate: DTX Part 2 of SID_FIRST, data,
        /// 4 consecutive bonus frames,not 4
        /// </summary>
        HalfRateSidFirstP2,

        /// <summary>
        /// Half-rate: DTX Inhibit (forced Part1 of SID_FIRST)
        /// </summary>
        HalfRateSidFirstInhibit,

        /// <summary>
        /// Half-rate: SID_UPDATE, header and data
        /// </summary>
        HalfRateSidUpdate,

        /// <summary>
        /// Half-rate: SID_UPDATE Inhibit (forced SID_UPDATE)
        /// </summary>
        HalfRateSidUpdateInhibit,

        /// <summary>
        /// Half-rate: ONSET, ONSET flag
        /// </summary>
        HalfRateOnSet,

        /// <summary>
        /// Half-rate: RATSCCH_MARKER, RATSCCH_MARKER flag
        /// </summary>
        HalfRateRatscchMarker,

        /// <summary>
        /// Half-rate: RATSCCH_DATA, RATSCCH_DATA flag
        /// </summary>
        HalfRateRatscchData,

        /// <summary>
        /// Half-rate: FACCH or SACCH frame flag
        /// </summary>
        HalfRateFacch,

        /// <summary>
        /// Full-rate: SID_UPDATE, UNKNOWN flag
        /// </summary>
        FullRateSidUpdateUnknown,

        /// <summary>
        /// Half-rate: UNKNOWN followed by ONSET
        /// </summary>
        HalfRateUnknownOnset,

        /// <summary>
        /// Half-rate: UNKNOWN followed by SID_UPDATE
        /// </summary>
        HalfRateUnknownSidUpdate,

        /// <summary>
        /// Half-rate: SID_UPDATE followed by UNKNOWN
        /// </summary>
        HalfRateSidUpdateUnknown,

        /// <summary>
        /// Half-rate: SID_UPDATE followed by ONSET
        /// </summary>
        HalfRateSidUpdateOnset,

        /// <summary>
        /// SACCH
        /// </summary>
        Sacch,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        AmrHeader = 22,
        Facch = 23,
        FacchSacch = 24,
        FacchFacchSacch = 25,
        FacchERasBCCH = 26,
        FacchSacchERasBCCH = 27,
        NoDataBlock = 28,
        Fb_Inband_CodecModeAbsent = 29,
        Fb_Inband_CodecModeRequest_8900 = 30,
        Hb_Inband_CodecModeAbsent = 31,
        Hb_Inband_CodecModeRequest_4900 = 32,
        Hb_Inband_CodecModeRequest_5300 = 33,
        // Names that 064 Refinement (EMP/MIVOTO) uses (aliases of the member they name, else new numbers; guesses).
        NoDataReceived = 34,
        DataError = 35,
        GoodData = 36,
        SidUpdate = 37,
        SidUpdateHrAmr = 38,
        SpeechBad = 39,
        SidFirstP2 = 40,
        SidFirst = 41,
        SidBad = 42,
        Onset = 43,
        Marker = 44,
        SidFirstP1 = 45,
        OnsetHrAmr = 46,
        SidUrHr = 47,
        SidFirstHrAmr = 48,
        SpeechBadAHrAmr = 49,
        SpeechBadBHrAmr = 50,
        SpeechBadHrAmr = 51,
        SidBadHrAmr = 52,
        SidUrFaHrAmr = 53,
        SidUrFbHrAmr = 54,
        MarkerHrAmr = 55,
    }
}
