/*
 * Parses the device's GSM band-lock reply into BandDescriptor objects, lazily on the first read of
 * Bands. UpdateBands pulls the bracketed list that follows band": out of Body, splits it on commas
 * and maps each token through BandLookup.DescriptorLookupGsm, caching the result in m_bands.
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
    /// The frame representing the response to a gsm band lock command
    /// </summary>
    [Serializable]
    public class GetBandLockGsmResponse : GenericResponseFrame
    {
        /// <summary>
        /// Stays null until Bands is first read; once set, even to an empty list after a failed
        /// match, it is never rebuilt.
        /// </summary>
        private List<BandDescriptor> m_bands;

        private static readonly Regex m_bandRegex;

        public GetBandLockGsmResponse(byte[] value, int size)
            : base(value, size)
        {
        }

        public List<BandDescriptor> Bands
        {
            get
            {
                if (m_bands == null)
                {
                    UpdateBands();
                }
                return m_bands;
            }
        }

        private void UpdateBands()
        {
            m_bands = new List<BandDescriptor>();
            Match match = m_bandRegex.Match(Body);

            if (match.Success)
            {
                // For a body containing band": [1,3] the captured group is "1,3", giving the
                // tokens "1" and "3"; each token is looked up exactly as split, with no trimming.
                List<string> bandStrings = match.Groups["band"].Value.Split(',').ToList();

                BandDescriptor band;
                foreach (string bandString in bandStrings)
                {
                    // A token with no entry in the GSM lookup is skipped silently, so Bands can be
                    // shorter than the list the device sent.
                    if (BandLookup.DescriptorLookupGsm.TryGetValue(bandString, out band))
                    {
                        m_bands.Add(band);
                    }
                }
            }
        }

        static GetBandLockGsmResponse()
        {
            m_bandRegex = new Regex(@"band"": \[(?<band>.*?)\]", RegexOptions.Compiled);
        }
    }
}
