namespace NORRIRA.Decoder.Messages.Altair.Enums
{
    /// <summary>
    /// LTE physical channel.
    /// </summary>
    public enum PhysicalChannel
    {
        Prach,
        Pucch,
        Pusch,
        Srs
    }
}
