using System;
using System.Globalization;

using NORRIRA.Business;
using NORRIRA.Decoder.Messages.HiSilicon;

namespace NORRIRA.Refinement.HiSilicon
{
    /// <summary>
    /// Contains utility methods for the HiSilicon producer.
    /// </summary>
    internal static class HiSiliconUtility
    {
        /// <summary>
        /// Checks if a PCell contains TDD information (i.e. is a TDD cell).
        /// </summary>
        internal static bool ContainsTddInfo(IeLteRrcServingCellInformationContents contents)
        {
            return contents.AccessMode == RrcServingCellAccessMode.TDD
                   || (contents.ServingCellBandIndex >= 33);
        }

        /// <summary>
        /// Checks if a SCell contains TDD information (i.e. is a TDD cell).
        /// </summary>
        internal static bool ContainsTddInfo(IeLteRrcServingCellInformationContentsCa contents)
        {
            return contents.AccessMode == RrcServingCellAccessMode.TDD
                   || (contents.ServingCellBandIndex >= 33);
        }

        /// <summary>
        /// Maps a HiSilicon GSM band index to the corresponding GSM band, or null if the index is unknown.
        /// </summary>
        internal static PairedBand CreateGsmBand(byte band)
        {
            switch (band)
            {
                case 0: return Business.Gsm.Band850;
                case 1: return Business.Gsm.BandP900;
                case 2: return Business.Gsm.Band1800;
                case 3: return Business.Gsm.Band1900;

                default: return null;
            }
        }

        /// <summary>
        /// Extension method for formatting a higher value and a lower value into an appended integer value.
        /// </summary>
        /// <param name="value">The higher value.</param>
        /// <param name="value2">The lower value.</param>
        /// <returns>An Int32 representing the appended values (e.g. 0 = 0 append 0 = 00 = 0, 1 = 0 append 1 = 01 = 1, 11 = 1 append 1 = 11 = 11, 23 = 2 append 3 = 23 = 23).</returns>
        internal static int Append(this int value, int value2)
        {
            return Convert.ToInt32(string.Format(CultureInfo.InvariantCulture, "{0}{1}", value, value2), CultureInfo.InvariantCulture);
        }
    }
}
