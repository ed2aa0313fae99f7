/*
 * Byte-backed bit flags that can combine, e.g. Millisecond|Gsm gives 0x12.
 */
using System;

namespace NORRIRA.Equipment.MIVOTO.TVP.Enums
{
    [Flags]
    public enum TvpTimestampFunctionTypes : byte
    {
        /// <summary>
        /// Zero means no flag is set.
        /// </summary>
        Default = 0,
        Dummy = 1,
        Millisecond = 2,
        Microsecond = 4,
        Ticks = 8,
        Gsm = 0x10,
        Wcdma = 0x20
    }
}
