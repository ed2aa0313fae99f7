namespace NORRIRA.Core.Pipe
{
    /// <summary>
    /// How a read from a pipe ended.
    /// </summary>
    public enum PipeReadResult
    {
        Normal,
        Canceled,
        IsDone,
    }
}
