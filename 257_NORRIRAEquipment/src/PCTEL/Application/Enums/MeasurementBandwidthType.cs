/*
 * Measurement bandwidth modes, keyed by codes 0 through 29 with no gaps. The names carry the
 * width.
 */
namespace NORRIRA.Equipment.PCTEL.Application.Enums
{
    /// <summary>
    /// Each radio letter code has certain modes which will always be available in
    /// every application. These are the various bandwidth modes.
    /// </summary>
    public enum MeasurementBandwidthType
    {
        /// <summary>
        /// Codes are not ordered by width; for example code 3 (50 KHz) follows code 2 (3840 KHz).
        /// Compare widths by name, never by code.
        /// </summary>
        BandwidthMode30KHz = 0,
        BandwidthMode200KHz = 1,
        BandwidthMode3840KHz = 2,
        BandwidthMode50KHz = 3,
        BandwidthMode1250KHz = 4,
        BandwidthMode12Dot5KHz = 5,
        BandwidthMode1280KHz = 6,
        BandwidthMode5000KHz = 7,
        BandwidthMode10000KHz = 8,
        BandwidthMode250KHz = 9,
        BandwidthMode3750KHz = 10,
        BandwidthMode3Multiple1250KHz = 11,
        BandwidthMode1Dot25KHz = 12,
        BandwidthMode5KHz = 13,
        BandwidthMode10KHz = 14,
        BandwidthMode20KHz = 15,
        BandwidthMode40KHz = 16,
        BandwidthMode80KHz = 17,
        BandwidthMode180KHz = 18,
        BandwidthMode1400KHz = 19,
        BandwidthMode3000KHz = 20,
        BandwidthMode15000KHz = 21,
        BandwidthMode20000KHz = 22,
        BandwidthMode1080KHz = 23,
        BandwidthMode27000KHz = 24,
        BandwidthMode4500KHz = 25,
        BandwidthMode9000KHz = 26,
        BandwidthMode13500KHz = 27,
        BandwidthMode18000KHz = 28,
        /// <summary>
        /// The highest code, 29, is the 100 KHz mode, placed after 18000 KHz rather than among the
        /// small widths.
        /// </summary>
        BandwidthMode100KHz = 29
    }
}
