/*
 * A 64-bit flag set of radio band capabilities in which each named band owns one bit, so a mask
 * combines bands with bitwise OR; for example 0x00000300 means EGsm900Band plus PGsm900Band.
 */
using System;

namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.DeviceManagementService
{
    /// <summary>
    /// The enum is backed by long because named bits go past 31: bits 48 to 50 and 56 to 61 are
    /// used, while bits 32 to 47, 51 to 55 and 62 to 63 have no member.
    /// </summary>
    [Flags]
    internal enum BandCapability : long
    {
        /// <summary>
        /// None is zero, so HasFlag(None) is true for any mask, and a membership test needs a
        /// non-zero flag.
        /// </summary>
        None = 0L,
        BandClass0ASystem = 0x00000001,
        BandClass0BAbGsm850 = 0x00000002,
        BandClass1AllBlocks = 0x00000004,
        BandClass2PlaceHolder = 0x00000008,
        BandClass3ASystem = 0x00000010,
        BandClass4AllBlocks = 0x00000020,
        BandClass5AllBlocks = 0x00000040,
        GsmDcs1800Band = 0x00000080,
        EGsm900Band = 0x00000100,
        PGsm900Band = 0x00000200,
        BandClass6 = 0x00000400,
        BandClass7 = 0x00000800,
        BandClass8 = 0x00001000,
        BandClass9 = 0x00002000,
        BandClass10 = 0x00004000,
        BandClass11 = 0x00008000,
        GsmBand450 = 0x00010000,
        GsmBand480 = 0x00020000,
        GsmBand750 = 0x00040000,
        GsmBand850 = 0x00080000,
        GsmBandRailways900Band = 0x00100000,
        GsmBandPcs1900Band = 0x00200000,
        WcdmaEuJChImt2100Band = 0x00400000,
        WcdmaUsPcs1900Band = 0x00800000,
        WcdmaEuChDcs1800Band = 0x01000000,
        WcdmaUs1700Band = 0x02000000,
        WcdmaUs850Band = 0x04000000,
        WcdmaJapan800Band = 0x08000000,
        BandClass12 = 0x10000000,
        BandClass14 = 0x20000000,
        Reserved = 0x40000000,
        /// <summary>
        /// The literal 0x80000000 is outside int range, but in a long enum it is the positive value
        /// 2147483648 (bit 31), not a sign bit.
        /// </summary>
        BandClass15 = 0x80000000,
        WcdmaEu2600Band = 0x0001000000000000,
        WcdmaEuJ900Band = 0x0002000000000000,
        WcdmaJ1700Band = 0x0004000000000000,
        BandClass16 = 0x0100000000000000,
        BandClass17 = 0x0200000000000000,
        BandClass18 = 0x0400000000000000,
        BandClass19 = 0x0800000000000000,
        WcdmaJ850Band = 0x1000000000000000,
        Wcdma1500Band = 0x2000000000000000
    }
}
