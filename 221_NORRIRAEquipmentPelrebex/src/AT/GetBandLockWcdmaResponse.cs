/*
 * Parses the device's WCDMA band-lock reply into BandDescriptor objects. On the first read of
 * Bands, UpdateBands matches the bracketed list that follows band": in Body, splits it on commas,
 * strips double quotes from each token and maps it through BandLookup.DescriptorLookupWcdma,
 * caching the list in m_bands.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using NORRIRA.Business;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Pelrebex.Additions;

namespace NORRIRA.Equipment.Pelrebex.AT
{
    /// <summary>
    /// The frame representing the response to a wcdma band lock command
    /// </summary>
    [Serializable]
    public class GetBandLockWcdmaResponse : GenericResponseFrame
    {
        private List<BandDescriptor> m_bands;

        private static readonly Regex m_bandRegex;

        public GetBandLockWcdmaResponse(byte[] value, int size)
            : base(value, size)
        {
        }

        public List<BandDescriptor> Bands
        {
            get
            {
                // A cached list, including an empty one left by a failed match, is returned
                // without parsing Body again.
                if (m_bands != null)
                    return m_bands;


                UpdateBands();
                return m_bands;
            }
        }

        private void UpdateBands()
        {
            m_bands = new List<BandDescriptor>();
            Match match = m_bandRegex.Match(Body);

            if (match.Success)
            {
                List<string> bands = match.Groups["band"].Value.Split(',').ToList();

                BandDescriptor descriptor;
                string internalBand;

                foreach (string band in bands)
                {
                    // Trim('"') removes quotes only at the ends of a token, so "x" becomes x
                    // before the lookup; tokens with no entry in the lookup are dropped.
                    internalBand = band.Trim('"');

                    if (BandLookup.DescriptorLookupWcdma.TryGetValue(internalBand, out descriptor))
                    {
                        m_bands.Add(descriptor);
                    }
                }
            }
        }

        static GetBandLockWcdmaResponse()
        {
            // The lazy .*? stops at the first closing bracket, so only the first bracketed list
            // after band": is read.
            m_bandRegex = new Regex(@"band"": \[(?<band>.*?)\]", RegexOptions.Compiled);
        }
    }
}
