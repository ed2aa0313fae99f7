namespace NORRIRA.Common.Dorleren.Packet
{
    /// <summary>
    /// The packets by kind, as the Dorleren text formatters name them when they look for a formatter
    /// of the packet's own.
    /// </summary>
    public enum Identity
    {
        None = 0,
        Position
    }
}
