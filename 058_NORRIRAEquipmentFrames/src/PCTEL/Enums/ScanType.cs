/*
 * Numbers the scan kinds 0 through 12, with one name for each value.
 */
namespace NORRIRA.Equipment.Frames.PCTEL.Enums
{
    using System;

    [Serializable]
    public enum ScanType
    {
        CodeDomain = 8,
        ColorCode = 7,
        EnhancedPowerScan = 2,
        EnhancedTopNSignal = 12,
        PilotScan = 11,
        PilotZoom = 10,
        RssiChannel = 0,
        RssiFrequency = 1,
        SpectrumAnalysis = 4,
        Timeslot = 9,
        TopNPilot = 5,
        TopNPilotBch = 6,
        TopNSignal = 3,
        /// <summary>
        /// Unknown is -1, so a default-initialized field reads as RssiChannel, not Unknown.
        /// </summary>
        Unknown = -1
    }
}
