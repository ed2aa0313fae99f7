namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
    /// How a TVP message is keyed under its parent. The IO protocol message finds its children by the three-bit
    /// message type of its header (1 command request, 2 command ack, 3 command ack error); the probe inject message,
    /// which stands under it for every payload frame that is no command, takes the remaining type 0 (a guess: the
    /// number stands nowhere). The base message's own key is not looked up (it is the decoder's root).
    /// </summary>
    public enum ParentMessageHandling
    {
        EveryPayloadFramePlusMessage = 0,
    }
}
