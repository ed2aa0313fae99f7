/*
 * Flags for why streaming was interrupted; causes combine bitwise, zero meaning none.
 */
using System;

namespace NORRIRA.Equipment.Data.Streaming
{
    [Flags]
    public enum StreamingInterruptionCause
    {
        NoInterruption = 0,
        MaxCountExceeded = 1,
        TotalDurationExceeded = 2,
        SingleDurationExceeded = 4,
    }
}
