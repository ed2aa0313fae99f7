/*
 * Assigns the version 0 Ack/Nack result names the consecutive values 0 to 8.
 */
namespace NORRIRA.Refinement.Qualcomm
{
    enum AckNackTypesVersion0
    {
        Ack = 0,
        Nack = 1,
        AckAck = 2,
        AckNack = 3,
        NackAck = 4,
        NackNack = 5,
        Pre = 6,
        Post = 7,
        Dtx = 8
    }
}
