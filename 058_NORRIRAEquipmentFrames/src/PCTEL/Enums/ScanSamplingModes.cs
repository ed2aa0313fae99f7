/*
 * A 32-bit flag set where each sampling mode owns one bit; for example, Average | Maximum is 10,
 * and None is 0.
 */
namespace NORRIRA.Equipment.Frames.PCTEL.Enums
{
    using System;

    [Serializable, CLSCompliant(false), Flags]
    public enum ScanSamplingModes : uint
    {
        Average = 2,
        Maximum = 8,
        Median = 0x20,
        Minimum = 4,
        MinimalReporting = 1,
        None = 0,
        StandardDeviation = 0x10
    }
}
