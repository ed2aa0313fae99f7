/*
 * Bit-flag set of radio technologies to allow, combined with |; for example, Gsm | Lte is 0x14.
 */
using System;
namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService
{
    [Flags]
    enum ModePreferences
    {
        None = 0x0000,
        Cdma2000 = 0x0001,
        EvDo = 0x0002,
        Gsm = 0x0004,
        Umts = 0x0008,
        Lte = 0x0010,
        Tdscdma = 0x0020
    }
}
