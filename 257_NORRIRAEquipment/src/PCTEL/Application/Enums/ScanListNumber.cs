/*
 * Built-in scan list numbers on a ushort base, grouped by tens. CDMA pilot Top-N uses 0–9 and
 * 80–81, RSSI 10–19, pilot Top-N 20 and 25–35, spectrum 40, timeslot 50, color code 60–64 and
 * color code SI 70. LAST_POSSIBLE_LIST and UNDEF are the only values outside these groups.
 */
namespace NORRIRA.Equipment.PCTEL.Application.Enums
{
    /// <summary>
    /// List of build-in scan identifiers.
    /// </summary>
    internal enum ScanListNumber : ushort
    {
        SCANLIST_CDMA_PILOT_TOPN_FIRSTFREQ = 0,
        SCANLIST_CDMA_PILOT_TOPN_SECFREQ = 1,
        SCANLIST_CDMA_PILOT_TOPN_THIRDFREQ = 2,
        SCANLIST_CDMA_PILOT_TOPN_FOURTHFREQ = 3,
        SCANLIST_CDMA_PILOT_TOPN_FIFTHFREQ = 4,
        SCANLIST_CDMA_PILOT_TOPN_SIXTHFREQ = 5,
        SCANLIST_CDMA_PILOT_TOPN_SEVENTHFREQ = 6,
        SCANLIST_CDMA_PILOT_TOPN_EIGHTHFREQ = 7,
        SCANLIST_CDMA_PILOT_TOPN_NINETHFREQ = 8,
        SCANLIST_CDMA_PILOT_TOPN_TENTHFREQ = 9,

        SCANLIST_RSSI_FIRSTFREQ = 10,
        SCANLIST_RSSI_SECFREQ = 11,
        SCANLIST_RSSI_THIRDFREQ = 12,
        SCANLIST_RSSI_FOURTHFREQ = 13,
        SCANLIST_RSSI_FITHTFREQ = 14,
        SCANLIST_RSSI_SIXTHTFREQ = 15,
        SCANLIST_RSSI_SEVENTHFREQ = 16,
        SCANLIST_RSSI_EIGHTFREQ = 17,
        SCANLIST_RSSI_NINETHFREQ = 18,
        SCANLIST_RSSI_TENTHFREQ = 19,

        /// <summary>
        /// The second pilot Top-N frequency is 25, not 21, so 21–24 are unused and a frequency's
        /// number cannot be found as 20 plus its position.
        /// </summary>
        SCANLIST_PILOT_TOPN_FIRSTFREQ = 20,

        SCANLIST_PILOT_TOPN_SECFREQ = 25,
        SCANLIST_PILOT_TOPN_THIRDFREQ = 26,
        SCANLIST_PILOT_TOPN_FOURTHFREQ = 27,
        SCANLIST_PILOT_TOPN_FIFTHFREQ = 28,
        SCANLIST_PILOT_TOPN_SIXTHFREQ = 29,
        SCANLIST_PILOT_TOPN_SEVENTHFREQ = 30,
        SCANLIST_PILOT_TOPN_EIGTHFREQ = 31,
        SCANLIST_PILOT_TOPN_NINETHFREQ = 32,
        SCANLIST_PILOT_TOPN_TENTHFREQ = 33,
        SCANLIST_PILOT_TOPN_ELEVENTHFREQ = 34,
        SCANLIST_PILOT_TOPN_TWELFTHFREQ = 35,

        SCANLIST_SPECTRUM = 40,

        SCANLIST_TIMESLOT = 50,

        FIRST_SCANLIST_COLORCODE = 60,
        SECOND_SCANLIST_COLORCODE = 61,
        THIRD_SCANLIST_COLORCODE = 62,
        FOURTH_SCANLIST_COLORCODE = 63,
        FIFTH_SCANLIST_COLORCODE = 64,

        FIRST_SCANLIST_COLORCODE_SI = 70,

        /// <summary>
        /// The eleventh and twelfth CDMA frequencies sit at 80 and 81, because 10 onward already
        /// belongs to RSSI.
        /// </summary>
        SCANLIST_CDMA_PILOT_TOPN_ELEVENTHFREQ = 80,
        SCANLIST_CDMA_PILOT_TOPN_TWELFTHFREQ = 81,

        /// <summary>
        /// 0xFF is 255, the largest byte value; UNDEF at 999 exceeds it but still fits the ushort
        /// base type.
        /// </summary>
        LAST_POSSIBLE_LIST = 0xff,

        UNDEF = 999
    }
}
