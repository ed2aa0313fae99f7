/*
 * Receiver band codes, mostly numbered 0 to 12.
 */
namespace NORRIRA.Equipment.Caltavel.Enum
{
    internal enum CaltavelBand
    {
        IRX_BAND_881 = 0,
        IRX_BAND_942 = 1,
        IRX_BAND_1842 = 2,
        IRX_BAND_1960 = 3,
        IRX_BAND_2593 = 4,
        /// <summary>
        /// These three values keep the low bits equal to 4, like IRX_BAND_2593, and differ only in
        /// the 0x1000 to 0x3000 bits.
        /// </summary>
        IRX_BAND_2535 = 0x1004,
        IRX_BAND_2595 = 0x2004,
        IRX_BAND_2655 = 0x3004,
        IRX_BAND_2140 = 5,
        IRX_BAND_719 = 6,
        IRX_BAND_770 = 7,
        IRX_BAND_836 = 8,
        IRX_BAND_1880 = 9,
        IRX_BAND_496 = 10,
        IRX_BAND_1747 = 11,
        IRX_BAND_897 = 12,
    }
}
