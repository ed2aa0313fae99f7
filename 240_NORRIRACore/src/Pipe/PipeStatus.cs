using System;

namespace NORRIRA.Core.Pipe
{
    /// <summary>
    /// What a pipe has done so far; the flags add up over its life.
    /// </summary>
    [Flags]
    public enum PipeStatus
    {
        StartedNormal = 0x01,
        StartedCanceled = 0x02,
        StartedReading = 0x04,
        StartedWriting = 0x08,
        StoppedReading = 0x10,
        StoppedWriting = 0x20,
        StartedStoppedAll = StoppedReading | StoppedWriting,
    }
}
