/*
 * Bit flags for audio handling; combine values with bitwise OR, None meaning no option.
 */
using System;

namespace NORRIRA.Equipment.QualityMeasurement.Configuration
{
    [Flags]
    public enum AudioOptions
    {
        None = 0x00,
        AudioToSpeakers = 0x01,
        RecordCall = 0x02,
        DebugAlgorithm = 0x04,
    }
}
