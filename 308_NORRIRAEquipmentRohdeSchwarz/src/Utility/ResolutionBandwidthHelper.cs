/*
 * Keeps a fixed table of ten resolution bandwidths, in hertz, each paired with an FFT sample
 * count. The static constructor fills both the list exposed by ResolutionBandwidths and the lookup
 * used by ToSampleSize from the same constants, so the two always hold the same set of values.
 * Spectrum settings read the list to offer bandwidth choices, and ToSampleSize turns a chosen
 * bandwidth back into its sample count.
 */
namespace NORRIRA.Equipment.RohdeSchwarz.Utility
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.Business;

    /// <summary>
    /// Acts as a utility for getting RBW settings and conversions between RBW settings and 
    /// sample sizes.
    /// </summary>
    internal static class ResolutionBandwidthHelper
    {
        #region Fields

        /// <summary>
        /// Each constant is both a list entry and a dictionary key, so changing one value changes
        /// both tables. Bandwidth roughly doubles as the sample count halves, e.g. 2808 Hz pairs
        /// with 8192 samples and 5615 Hz with 4096.
        /// </summary>
        private const int RbwForFttWith8192Samples = 2808;
        private const int RbwForFttWith4096Samples = 5615;
        private const int RbwForFttWith2048Samples = 11230;
        private const int RbwForFttWith1024Samples = 22461;
        private const int RbwForFttWith512Samples = 44922;
        private const int RbwForFttWith256Samples = 89844;
        private const int RbwForFttWith128Samples = 179688;
        private const int RbwForFttWith64Samples = 359375;
        private const int RbwForFttWith32Samples = 718750;
        private const int RbwForFttWith16Samples = 1437500;

        /// <summary>
        /// Rbws runs from the narrowest bandwidth, 2808 Hz, up to the widest, 1437500 Hz.
        /// </summary>
        private static readonly List<Frequency> Rbws;
        private static readonly Dictionary<long, int> SampleSizeLookup;

        #endregion

        #region Class Properties

        /// <summary>
        /// Gets a collection of resolution bandwidth (RBW) valid settings.
        /// </summary>
        internal static IEnumerable<Frequency> ResolutionBandwidths
        {
            get { return Rbws; }
        }

        #endregion

        #region Class Methods

        /// <summary>
        /// Converts a resolution bandwidth to an appropriate sample size.
        /// </summary>
        /// <param name="resolutionBandwidth">Resolution bandwidth in hertz.</param>
        /// <returns><paramref name="resolutionBandwidth"/> sample size.</returns>
        internal static int ToSampleSize(long resolutionBandwidth)
        {
            int sampleSize;

            // Only exact matches are accepted, so 3000 Hz throws rather than being rounded to the
            // nearest entry.
            if (!SampleSizeLookup.ContainsKey(resolutionBandwidth))
            {
                throw new ArgumentException("Invalid resolution bandwidth.");
            }
            
            // The key is known to exist at this point, so the lookup always succeeds, e.g. 22461
            // gives 1024.
            SampleSizeLookup.TryGetValue(resolutionBandwidth, out sampleSize);
            return sampleSize;
        }

        #endregion

        #region Static Construction

        /// <summary>
        /// Initializers the <see cref="ResolutionBandwidthHelper"/>
        /// </summary>
        static ResolutionBandwidthHelper()
        {
            #region Create Rbws

            var rbws = new List<Frequency>();
            rbws.Add(new Frequency(RbwForFttWith8192Samples));
            rbws.Add(new Frequency(RbwForFttWith4096Samples));
            rbws.Add(new Frequency(RbwForFttWith2048Samples));
            rbws.Add(new Frequency(RbwForFttWith1024Samples));
            rbws.Add(new Frequency(RbwForFttWith512Samples));
            rbws.Add(new Frequency(RbwForFttWith256Samples));
            rbws.Add(new Frequency(RbwForFttWith128Samples));
            rbws.Add(new Frequency(RbwForFttWith64Samples));
            rbws.Add(new Frequency(RbwForFttWith32Samples));
            rbws.Add(new Frequency(RbwForFttWith16Samples));

            Rbws = rbws;

            #endregion

            #region SampleSizeLookup

            // Dictionary.Add throws on a duplicate key, so two constants with equal values would
            // make the static constructor fail and leave the type unusable.
            var lookup = new Dictionary<long, int>();
            lookup.Add(RbwForFttWith8192Samples, 8192);
            lookup.Add(RbwForFttWith4096Samples, 4096);
            lookup.Add(RbwForFttWith2048Samples, 2048);
            lookup.Add(RbwForFttWith1024Samples, 1024);
            lookup.Add(RbwForFttWith512Samples, 512);
            lookup.Add(RbwForFttWith256Samples, 256);
            lookup.Add(RbwForFttWith128Samples, 128);
            lookup.Add(RbwForFttWith64Samples, 64);
            lookup.Add(RbwForFttWith32Samples, 32);
            lookup.Add(RbwForFttWith16Samples, 16);

            SampleSizeLookup = lookup;

            #endregion
        }

        #endregion
    }
}
