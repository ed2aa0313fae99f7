/*
 * Bit-flag set of LTE bands a device reports as supported: band N sits at bit N-1, so Band1 is 0x1
 * and Band43 is 0x40000000000.
 */
using System;
namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.DeviceManagementService
{
    /// <summary>
    /// With Flags, ToString lists the set bands by name, so 0x5 prints as "Band1, Band3". The long
    /// base type is needed because Band33 and higher lie above bit 31.
    /// </summary>
    [Flags]
    enum LteBandCapability : long
    {
        /// <summary>
        /// None is zero, so HasFlag(None) is true for every value. To test for no bands, compare
        /// with None.
        /// </summary>
        None = 0x00000000,
        Band1 = 0x00000001,
        Band2 = 0x00000002,
        Band3 = 0x00000004,
        Band4 = 0x00000008,
        Band5 = 0x00000010,
        Band6 = 0x00000020,
        Band7 = 0x00000040,
        Band8 = 0x00000080,
        Band9 = 0x00000100,
        Band10 = 0x00000200,
        Band11 = 0x00000400,
        Band12 = 0x00000800,
        Band13 = 0x00001000,
        Band14 = 0x00002000,
        Band15 = 0x00004000,
        Band16 = 0x00008000,
        Band17 = 0x00010000,
        Band18 = 0x00020000,
        Band19 = 0x00040000,
        Band20 = 0x00080000,
        Band21 = 0x00100000,
        Band22 = 0x00200000,
        Band23 = 0x00400000,
        Band24 = 0x00800000,
        Band25 = 0x01000000,
        Band26 = 0x02000000,
        Band27 = 0x04000000,
        Band28 = 0x08000000,
        Band29 = 0x10000000,
        Band30 = 0x20000000,
        Band31 = 0x40000000,
        Band32 = 0x80000000,
        Band33 = 0x100000000,
        Band34 = 0x200000000,
        Band35 = 0x400000000,
        Band36 = 0x800000000,
        Band37 = 0x1000000000,
        Band38 = 0x2000000000,
        Band39 = 0x4000000000,
        Band40 = 0x8000000000,
        Band41 = 0x10000000000,
        Band42 = 0x20000000000,
        Band43 = 0x40000000000
    }
}
