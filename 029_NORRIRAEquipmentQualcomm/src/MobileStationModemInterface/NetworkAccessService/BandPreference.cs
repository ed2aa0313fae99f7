/*
 * Bit-flag set of non-LTE band preferences that mixes band classes, GSM bands and WCDMA bands in
 * one 64-bit unsigned mask. Combine bands with | and test them with &.
 */
using System;
namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService
{
    /// <summary>
    /// The ulong base is needed because the values reach 0x0800000000000000, which is bit 59.
    /// </summary>
    [Flags]
    enum BandPreference : ulong
    {
        None = 0x0000000000000000,
        BandClass0ASystem = 0x0000000000000001,
        BandClass0BAbGsm850 = 0x0000000000000002,
        BandClass1AllBlocks = 0x0000000000000004,
        BandClass2PlaceHolder = 0x0000000000000008,
        BandClass3ASystem = 0x0000000000000010,
        BandClass4AllBlocks = 0x0000000000000020,
        BandClass5AllBlocks = 0x0000000000000040,
        GsmDcs1800Band = 0x0000000000000080,
        EGsm900Band = 0x0000000000000100,
        PGsm900Band = 0x0000000000000200,
        BandClass6 = 0x0000000000000400,
        BandClass7 = 0x0000000000000800,
        BandClass8 = 0x0000000000001000,
        BandClass9 = 0x0000000000002000,
        BandClass10 = 0x0000000000004000,
        BandClass11 = 0x0000000000008000,
        GsmBand450 = 0x0000000000010000,
        GsmBand480 = 0x0000000000020000,
        GsmBand750 = 0x0000000000040000,
        GsmBand850 = 0x0000000000080000,
        GsmBandRailways900Band = 0x0000000000100000,
        GsmBandPcs1900Band = 0x0000000000200000,
        WcdmaEuJChImt2100Band = 0x0000000000400000,
        WcdmaUsPcs1900Band = 0x0000000000800000,
        WcdmaEuChDcs1800Band = 0x0000000001000000,
        WcdmaUs1700Band = 0x0000000002000000,
        WcdmaUs850Band = 0x0000000004000000,
        WcdmaJapan800Band = 0x0000000008000000,
        BandClass12 = 0x0000000010000000,
        BandClass14 = 0x0000000020000000,
        Reserved = 0x0000000040000000,
        BandClass15 = 0x0000000080000000,
        /// <summary>
        /// This member jumps to bit 48, leaving bits 32 to 47 without a name. A Flags value with
        /// any unnamed bit set prints as a plain number instead of names.
        /// </summary>
        WcdmaEu2600Band = 0x0001000000000000,
        WcdmaEuJ900Band = 0x0002000000000000,
        WcdmaJ1700Band = 0x0004000000000000,
        /// <summary>
        /// BandClass16 to BandClass19 use bits 56 to 59, and bits 51 to 55 have no name.
        /// </summary>
        BandClass16 = 0x0100000000000000,
        BandClass17 = 0x0200000000000000,
        BandClass18 = 0x0400000000000000,
        BandClass19 = 0x0800000000000000
    }
}
