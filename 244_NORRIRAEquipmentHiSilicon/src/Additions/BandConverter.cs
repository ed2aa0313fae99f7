using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.HiSilicon.Enums;

namespace NORRIRA.Equipment.HiSilicon.Additions
{
    /// <summary>
    /// Contains a couple of functions that reveal if HiSilicon chip supports the given band.
    /// </summary>
    internal static class BandConverter
    {
        #region Private Fields

        private static readonly Dictionary<BandDescriptor, BandIndicator> SupportedLteBands;
        private static readonly Dictionary<BandDescriptor, string> SupportedGsmBandsAtCommand;

        #endregion

        #region Internal Methods

        /// <summary>
        /// Gets the band indicator that agent needs in order to lock to the given band.
        /// </summary>
        /// <param name="bandDescriptor">The band descriptor.</param>
        /// <returns>The band indicator to be used as command parameter, or None if the given band is not supported by HiSilicon.</returns>
        internal static BandIndicator GetBandIndicator(BandDescriptor bandDescriptor)
        {
            BandIndicator result = BandIndicator.None;

            if (Equals(bandDescriptor.TechnologyDescriptor, Lte.TechnologyDescriptor))
            {
                result = GetLteBandIndicator(bandDescriptor);
            }

            return result;
        }

        /// <summary>
        /// Gets the LTE band indicator.
        /// </summary>
        /// <param name="bandDescriptor">The band descriptor.</param>
        /// <returns>The band indicator to be used as command parameter, or None if the given band is not supported by HiSilicon.</returns>
        internal static BandIndicator GetLteBandIndicator(BandDescriptor bandDescriptor)
        {
            BandIndicator result;
            if (!SupportedLteBands.TryGetValue(bandDescriptor, out result))
            {
                Tracer.Write(TraceCategory.Data, TraceEventType.Error, Strings.Resources.BandIndicatorNotSupportedError, bandDescriptor.ToString());
            }
            return result;
        }

        /// <summary>
        /// Gets the GSM band that should be sent with AT command.
        /// </summary>
        /// <param name="bandDescriptor">The band descriptor.</param>
        /// <returns>The AT command parameter.</returns>
        internal static string GetGsmBandAtCommand(BandDescriptor bandDescriptor)
        {
            string result;
            if (!SupportedGsmBandsAtCommand.TryGetValue(bandDescriptor, out result))
            {
                Tracer.Write(TraceCategory.Data, TraceEventType.Error, Strings.Resources.BandIndicatorNotSupportedError, bandDescriptor.ToString());
            }
            return result;
        }

        #endregion

        #region Constructor

        static BandConverter()
        {
            SupportedLteBands = new Dictionary<BandDescriptor, BandIndicator>
                                  {
                                      { Lte.Band1.Descriptor, BandIndicator.Band1 },
                                      { Lte.Band3.Descriptor, BandIndicator.Band3 },
                                      { Lte.Band7.Descriptor, BandIndicator.Band7 },
                                      { Lte.Band8.Descriptor, BandIndicator.Band8 },
                                      { Lte.Band20.Descriptor, BandIndicator.Band20 },
                                      { Lte.Band38.Descriptor, BandIndicator.Band38 },
                                      { Lte.Band39.Descriptor, BandIndicator.Band39 },
                                      { Lte.Band40.Descriptor, BandIndicator.Band40 },
                                      { Lte.Band41.Descriptor, BandIndicator.Band41 },
                                  };

            // Gsm bands according to documentation provided on March, 29 2013
            SupportedGsmBandsAtCommand = new Dictionary<BandDescriptor, string>
                {
                    { Gsm.BandP900.Descriptor, "pGSM-900" },
                    { Gsm.Band850.Descriptor, "Dual-850" },
                    { Gsm.BandE900.Descriptor, "eGSM-900" },
                    { Gsm.BandR900.Descriptor, "rGSM-900" },
                    { Gsm.Band1800.Descriptor, "DCS-1800" },
                    { Gsm.Band1900.Descriptor, "PCS-1900" },
                };
        }

        #endregion
    }
}
