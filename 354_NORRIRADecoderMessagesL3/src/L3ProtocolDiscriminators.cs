namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Protocol discriminators of the layer 3 messages (3GPP TS 24.007), as the first byte of a message's hierarchy key.
    /// </summary>
    public enum L3MessageType : byte
    {
        CcMessage = 0x03,
    }

    /// <summary>
    /// Protocol discriminators of the UMTS layer 3 messages (3GPP TS 24.007).
    /// </summary>
    public enum UmtsProtocolDiscriminator : byte
    {
        ShortMessageService = 0x09,
    }

}
