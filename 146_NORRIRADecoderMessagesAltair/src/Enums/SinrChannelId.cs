/*
 * Names four transmitter-to-receiver id pairings, implicitly numbered 0 to 3.
 */
namespace NORRIRA.Decoder.Messages.Altair.Enums
{
    /// <summary>
    /// Channel type.
    /// </summary>
    public enum SinrChannelId
    {
        TxId0ToRxId0,
        TxId0ToRxId1,
        TxId1ToRxId0,
        TxId1ToRxId1
    }
}
