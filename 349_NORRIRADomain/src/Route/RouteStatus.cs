using System;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Domain.Route
{
    /// <summary>
    /// Defines the current status of a route
    /// </summary>
    [Serializable]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1714:FlagsEnumsShouldHavePluralNames")]
    [Flags]
    [Surrogate(typeof(RouteStatusSurrogate))]
    public enum RouteStatus
    {
        /// <summary>
        /// Flags with Unknown as 0. Statuses combine, e.g. Merged | Concatenated = 0x84, and a
        /// surrogate serializes them.
        /// </summary>
        Unknown = 0x0,
        Recovered = 0x1,
        Normal = 0x2,
        Merged = 0x4,
        SplitByRegion = 0x8,
        SplitByTime = 0x10,
        SplitByServiceProvider = 0x20,
        Paused = 0x40,
        Concatenated = 0x80,
        // The states a real-time route (054) writes: while recording, once recorded (with Paused where it was paused),
        // and once a restored recording is closed. Guess: the next free flags.
        Recording = 0x100,
        Recorded = 0x200,
        Closed = 0x400,
        // A route the PESQ merger (032) completed with PESQ results. Guess: the next free flag.
        RouteComplete = 0x800,
    }
}
