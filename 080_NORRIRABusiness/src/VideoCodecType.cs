using System;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Business
{
    /// <summary>
    /// Different types of Video CODECs.
    /// </summary>
    [Serializable]
    [Surrogate(typeof(VideoCodecSurrogate))]
    public enum VideoCodecType
    {
        /// <summary>
        /// Unknown video CODEC.
        /// </summary>
        Unknown = 0,
        /// <summary>
        /// Mpeg4 video CODEC.
        /// This is the default codec for IMS CS terminals
        /// </summary>
        Mpeg4 = 1,
        /// <summary>
        /// H.263 video CODEC.
        /// </summary>
        H263 = 2,
        /// <summary>
        /// H.264 video CODEC.
        /// </summary>
        H264 = 3,
        /// <summary>
        /// JPEG CODEC.
        /// </summary>
        JPEG = 4,
        /// <summary>
        /// MPEG-1 CODEC.
        /// </summary>
        MPEG1 = 5,
        /// <summary>
        /// MPEG-2 CODEC.
        /// </summary>
        MPEG2 = 6,
        /// <summary>
        /// H.261 CODEC.
        /// </summary>
        H261 = 7,
        /// <summary>
        /// H.263+ CODEC.
        /// </summary>
        H263Plus = 8,
        /// <summary>
        /// VC.1 CODEC.
        /// </summary>
        VC1 = 9,
        /// <summary>
        /// Marks the maximum (reference) index.
        /// </summary>
        /// <remarks>If a new sync code type added drift the Max value to end.</remarks>
        Max = 10,
        /// <summary>
        /// Values 11 to 17 lie above Max (10), so any check bounded by Max excludes them.
        /// </summary>
        SDPPktLoopback = 11,
        User1 = 12,
        User2 = 13,
        User3 = 14,
        User4 = 15,
        /// <summary>
        /// Vp8 and Avc come after the User slots at 16 and 17, not below Max.
        /// </summary>
        Vp8 = 16,
        Avc = 17,
        // The on-device driver's (036) names for the values above (guesses from the names); VP9 takes a value of its own.
        VP8 = Vp8,
        Sorenson_H263 = H263,
        VP9 = 18,
        // Names that 243 RefinementData uses (aliases of the member they name, else new numbers; guesses).
        None = Unknown,
        // Names that 069 RefinementOnDevice uses (aliases of the member they name, else new numbers; guesses).
        AdobeFlash = 19,
        H264Advanced = Avc,
        MpeG_4SimpleProfile = Mpeg4,
        WindowsMediaVideo_9 = VC1,
    }
}
