/*
 * Numbers sampling triggers; Distance is zero, so an unset field reads as Distance.
 */
namespace NORRIRA.Equipment.Frames.PCTEL.Enums
{
    using System;

    [Serializable]
    public enum ScanSamplingTriggerType
    {
        Counts = 1,
        Distance = 0,
        Time = 2
    }
}
