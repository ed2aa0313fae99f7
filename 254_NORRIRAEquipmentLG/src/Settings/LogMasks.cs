using System;

namespace NORRIRA.Equipment.LG.Settings
{
    /// <summary>
    /// Log Mask for filter messages.
    /// </summary>
    [Flags]
    public enum LogMasks
    {
        None = 0x00000000,
        /// <summary>
        /// Each bit is 1 shifted by the matching Category value, e.g. Common 4 gives 0x10.
        /// </summary>
        L1 = 0x00000001,
        PS = 0x00000002,
        DebugCe = 0x00000004,
        DebugCf = 0x00000008,
        Common = 0x00000010,
    }
}
