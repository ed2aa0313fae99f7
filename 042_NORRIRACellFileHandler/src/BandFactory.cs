using System;
using System.Globalization;
using System.Linq;
using NORRIRA.Business;

namespace NORRIRA.CellFileHandler
{
    /// <summary>
    /// Finds the band that a cell file names, among the bands of its technology. A band is named in full
    /// ("GSM 1800") or by the last part of its name ("1800", "P900"); a CDMA band also by its band class number.
    /// </summary>
    internal static class BandFactory
    {
        internal static Band CreateGsmBand(string text)
        {
            return Find(Gsm.AllBands, text);
        }

        internal static Band CreateCdmaBand(string text)
        {
            return Find(Cdma.AllBands, text);
        }

        internal static Band CreateWimaxBand(string text)
        {
            return Find(Wimax.AllBands, text);
        }

        private static Band Find(BandCollection bands, string text)
        {
            var name = text.Trim();
            var band = bands.FirstOrDefault(b => string.Equals(b.Name, name, StringComparison.OrdinalIgnoreCase))
                       ?? bands.FirstOrDefault(b => b.Name.EndsWith(" " + name, StringComparison.OrdinalIgnoreCase))
                       ?? bands.FirstOrDefault(b => b.Name.IndexOf("Class " + name + " ", StringComparison.OrdinalIgnoreCase) >= 0);
            if (band == null)
            {
                throw new FormatException(string.Format(CultureInfo.InvariantCulture, "Unknown band '{0}'", text));
            }
            return band;
        }
    }
}
