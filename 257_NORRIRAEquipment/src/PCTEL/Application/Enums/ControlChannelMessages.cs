/*
 * Bit flags for the system information message types, one bit each from 0x0001 to 0x8000, so any
 * set of types fits in 16 bits and is tested with bitwise AND.
 */
using System;

namespace NORRIRA.Equipment.PCTEL.Application.Enums
{
    /// <summary>
    /// With Flags, values combine by OR; for example SystemInformationType1 |
    /// SystemInformationType3 is 0x0021.
    /// </summary>
    [Flags]
    public enum ControlChannelMessages
    {
        SystemInformationType1 = 0x0001,
        SystemInformationType2 = 0x0002,
        SystemInformationType2Bis = 0x0004,
        SystemInformationType2Ter = 0x0008,
        SystemInformationType2Quarter = 0x0010,
        SystemInformationType3 = 0x0020,
        SystemInformationType4 = 0x0040,
        SystemInformationType7 = 0x0080,
        SystemInformationType8 = 0x0100,
        SystemInformationType9 = 0x0200,
        SystemInformationType13 = 0x0400,
        SystemInformationType16 = 0x0800,
        SystemInformationType17 = 0x1000,
        SystemInformationType18 = 0x2000,
        SystemInformationType19 = 0x4000,
        SystemInformationType20 = 0x8000
    }
}
