/*
 * Bit-flag set of TD-SCDMA bands A to F with one bit each; for example, BandA | BandF is 0x21.
 */
using System;
namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService
{
    [Flags]
    enum TdscdmaBandPreference
    {
        None = 0x00000000,
        BandA = 0x00000001,
        BandB = 0x00000002,
        BandC = 0x00000004,
        BandD = 0x00000008,
        BandE = 0x00000010,
        BandF = 0x00000020
    }
}
