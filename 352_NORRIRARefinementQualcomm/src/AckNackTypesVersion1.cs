/*
 * Assigns the version 1 Ack/Nack result names the consecutive values 0 to 14.
 */
namespace NORRIRA.Refinement.Qualcomm
{
    enum AckNackTypesVersion1
    {
        AckDtxForScOrDc = 0,
        NackDtxForScOrDc = 1,
        AckAckMimo = 2,
        AckNackMimo = 3,
        NackAckMimo = 4,
        NackNackMimo = 5,
        /// <summary>
        /// Pre and Post keep the same values as in version 0.
        /// </summary>
        Pre = 6,
        Post = 7,
        DtxAckOnlyDc = 8,
        DtxNackOnlyDc = 9,
        AckAckDc = 10,
        AckNackDc = 11,
        NackAckDc = 12,
        NackNackDc = 13,
        DtxOrDtxDtx = 14
    }
}
