namespace NORRIRA.Decoder.Messages.Altair.Enums
{
    /// <summary>
    /// HARQ state.
    /// </summary>
    public enum Harq
    {
        Nack,
        Ack,
        NoFeedback
    }
}
