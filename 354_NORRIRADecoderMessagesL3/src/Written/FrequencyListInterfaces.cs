namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// A GSM frequency list IE, in any of its formats (3GPP TS 44.018, 10.5.2.13).
    /// </summary>
    public interface IFrequencyList
    {
    }

    /// <summary>
    /// An IE that holds a GSM frequency list.
    /// </summary>
    public interface IFrequencyListContainer
    {
    }
}
