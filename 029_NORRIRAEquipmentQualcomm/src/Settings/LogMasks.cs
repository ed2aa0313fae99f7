/*
 * Flag set of log masks whose names don't follow bit order: LogMask0 is 64.
 */
using System;
namespace NORRIRA.Equipment.Qualcomm.Settings
{
    [Flags]
    public enum LogMasks
    {
        None = 0,
        LogMask1 = 1,
        LogMask4 = 2,
        LogMask5 = 4,
        LogMask7 = 8,
        LogMaskB = 16,
        LogMaskD = 32,
        LogMask0 = 64
    }
}
