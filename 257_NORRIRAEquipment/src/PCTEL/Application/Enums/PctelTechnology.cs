/*
 * Internal bit flags for the technologies a scanner supports, one bit each from 0x0001 to 0x0800
 * with None as zero, so a scanner's whole set combines into one value.
 */
using System;

namespace NORRIRA.Equipment.PCTEL.Application.Enums
{
    /// <summary>
    /// Technologies supported by the scanner.
    /// </summary>
    [Flags]
    internal enum PctelTechnology
    {
        None = 0x0000,
        Gsm = 0x0001,
        Is136 = 0x0002,
        Is95 = 0x0004,
        Wcdma = 0x0008,
        Is2000 = 0x0010,
        Is856 = 0x0020,
        Iden = 0x0040,
        TdScdma = 0x0080,
        Wimax = 0x0100,
        Lte = 0x0200,
        Basic = 0x0400,
        TdLte = 0x0800
    }
}
