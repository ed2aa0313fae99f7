/*
 * Reads the device's current RAT lock from a response body and maps it to a TechnologyDescriptor.
 * The Rat getter parses Body on demand through UpdateRat, which captures the token after KRAT:
 * with m_ratRegex and looks it up in a static four-entry table filled by the static constructor. A
 * recognised value is cached in m_rat; an unrecognised or missing one leaves it null, so parsing
 * is repeated on every later read.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using NORRIRA.Business;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Pelrebex.Additions;

namespace NORRIRA.Equipment.Pelrebex.AT
{
    /// <summary>
    /// The frame representing the response to a rat lock query.
    /// </summary>
    [Serializable]
    public partial class GetRatLockResponse : GenericResponseFrame
    {
        /// <summary>
        /// The field initializer runs before the static constructor body, so the dictionary already
        /// exists when the constructor adds to it; keys are compared case-sensitively.
        /// </summary>
        private static readonly Dictionary<string, TechnologyDescriptor>
            m_ratStringToDescriptorLookup
                = new Dictionary<string, TechnologyDescriptor>();

        private TechnologyDescriptor m_rat;

        private static readonly Regex m_ratRegex;

        public TechnologyDescriptor Rat
        {
            get
            {
                if (m_rat == null)
                {
                    // A null or empty Body skips parsing, and Rat returns null.
                    if (!String.IsNullOrEmpty(Body))
                    {
                        UpdateRat();
                    }
                }
                return m_rat;
            }
        }

        private void UpdateRat()
        {
            Match match = m_ratRegex.Match(Body);

            if (match.Success)
            {
                TechnologyDescriptor rat;
                if (m_ratStringToDescriptorLookup.TryGetValue(match.Groups["rat"].Value, out rat))
                {
                    m_rat = rat;
                }
                else
                {
                    m_rat = null;
                }
                
            }
            else
            {
                m_rat = null;
            }

        }

        static GetRatLockResponse()
        {
            // Add throws on a duplicate key, so these four string constants must all differ or
            // type initialization fails.
            m_ratStringToDescriptorLookup.Add(stLookupRatGsm.Gsm, Gsm.TechnologyDescriptor);
            m_ratStringToDescriptorLookup.Add(stLookupRatAutoGsmPreferred.AutoGsmPreferred, PelrebexAdditionalTechnologies.GsmPreferred);
            m_ratStringToDescriptorLookup.Add(stLookupRatWcdma.Wcdma, Wcdma.TechnologyDescriptor);
            m_ratStringToDescriptorLookup.Add(stLookupRatAutoWcdmaPreferred.AutoWcdmaPreferred, PelrebexAdditionalTechnologies.WcdmaPreferred);
            // The prefix may be AT@, AT^ or +, followed by KRAT:, whitespace and one run of word
            // characters; a reply of +KRAT: X captures X.
            m_ratRegex = new Regex(@"(AT@|AT\^|\+)KRAT:\s+(?<rat>\w+)", RegexOptions.Compiled);
        }
    }
}
