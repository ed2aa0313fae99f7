using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Equipment.Caltavel.Enum;

namespace NORRIRA.Equipment.Caltavel.Extensions
{
    /// <summary>
    /// The extension methods the detector and the executers call; the class stood nowhere. The list of scanners is
    /// kept by address and port. A Caltavel band is named by its downlink centre frequency in MHz (IRX_BAND_881 ...);
    /// a business band is that Caltavel band when its frequency range holds that frequency (a guess from the names).
    /// </summary>
    internal static class CaltavelExtensions
    {
        #region The detector's list of scanners

        internal static bool AddIfNotPresent(this List<ScannerConnectionInfo> list, ScannerConnectionInfo info)
        {
            if (list.IsInList(info))
            {
                return false;
            }
            list.Add(info);
            return true;
        }

        internal static bool IsInList(this List<ScannerConnectionInfo> list, ScannerConnectionInfo info)
        {
            return list.Find(info) != null;
        }

        internal static bool GetCreated(this List<ScannerConnectionInfo> list, ScannerConnectionInfo info)
        {
            var found = list.Find(info);
            return found != null && found.Created;
        }

        internal static CaltavelDescriptor GetDescriptor(this List<ScannerConnectionInfo> list, ScannerConnectionInfo info)
        {
            var found = list.Find(info);
            return found == null ? null : found.Descriptor;
        }

        internal static bool RemoveFromList(this List<ScannerConnectionInfo> list, ScannerConnectionInfo info)
        {
            return list.RemoveAll(item => item.IPandPort == info.IPandPort) > 0;
        }

        private static ScannerConnectionInfo Find(this List<ScannerConnectionInfo> list, ScannerConnectionInfo info)
        {
            return list.FirstOrDefault(item => item.IPandPort == info.IPandPort);
        }

        #endregion

        #region Bands

        internal static CaltavelBand BusinessBandToCaltavelLteBand(this Band band)
        {
            return ToCaltavelBand(band);
        }

        internal static CaltavelBand BusinessBandToCaltavelCdmaBand(this Band band)
        {
            return ToCaltavelBand(band);
        }

        /// <summary>
        /// Adds the LTE bands of the business layer that are the given Caltavel band.
        /// </summary>
        internal static void AddLteBand(this Technology technology, CaltavelBand band)
        {
            AddBands(technology, band);
        }

        /// <summary>
        /// Adds the CDMA bands of the business layer that are the given Caltavel band.
        /// </summary>
        internal static void AddCdmaBand(this Technology technology, CaltavelBand band)
        {
            AddBands(technology, band);
        }

        private static void AddBands(Technology technology, CaltavelBand band)
        {
            var all = Technology.AllTechnologies.FirstOrDefault(t => t.Descriptor.Identity == technology.Descriptor.Identity);
            if (all == null)
            {
                return;
            }
            foreach (Band candidate in all.Bands)
            {
                if (Holds(candidate, band) && !technology.Contains(candidate))
                {
                    technology.Add(candidate);
                }
            }
        }

        private static CaltavelBand ToCaltavelBand(Band band)
        {
            foreach (CaltavelBand candidate in System.Enum.GetValues(typeof(CaltavelBand)))
            {
                if (Holds(band, candidate))
                {
                    return candidate;
                }
            }
            throw new ArgumentOutOfRangeException("band", band.Name, "The Caltavel scanner has no band for it.");
        }

        private static bool Holds(Band band, CaltavelBand caltavelBand)
        {
            var hertz = long.Parse(caltavelBand.ToString().Substring("IRX_BAND_".Length)) * 1000000L;
            var range = band.FrequencyRange;
            return range != null && range.Min.Hertz <= hertz && hertz <= range.Max.Hertz;
        }

        #endregion

        #region Resolutions

        /// <summary>
        /// The scanner's code of a resolution bandwidth (the resolutions SpectrumScan offers).
        /// </summary>
        internal static Resolutions ToCaltavelResolutionCode(this Frequency frequency)
        {
            switch (frequency.Hertz)
            {
                case 15000: return Resolutions._15000Hz;
                case 30000: return Resolutions._30000Hz;
                case 60000: return Resolutions._60000Hz;
                case 120000: return Resolutions._120000Hz;
                case 1875: return Resolutions._1875Hz;
                case 3750: return Resolutions._3750Hz;
                case 7500: return Resolutions._7500Hz;
                default: return Resolutions.None;
            }
        }

        #endregion
    }
}
