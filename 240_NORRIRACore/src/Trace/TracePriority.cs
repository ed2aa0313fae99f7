namespace NORRIRA.Core.Trace
{
    /// <summary>
    /// Priority of a trace entry.
    /// </summary>
    public enum TracePriority
    {
        Normal,
    }
}
