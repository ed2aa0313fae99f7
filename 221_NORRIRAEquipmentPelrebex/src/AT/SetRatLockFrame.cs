/*
 * Builds the RAT lock command by appending to at+krat= the value that m_ratLockValues holds for
 * the requested technology's Identity.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Pelrebex.Additions;

namespace NORRIRA.Equipment.Pelrebex.AT
{
    /// <summary>
    /// The frame used for writing the current RAT lock.
    /// </summary>
    [Serializable]
    public partial class SetRatLockFrame : CommandFrame
    {
        /// <summary>
        /// Four technologies are keyed by their Guid Identity; the collection initializer calls
        /// Add, which throws on a duplicate Identity during type initialization.
        /// </summary>
        private static readonly Dictionary<Guid, String> m_ratLockValues =
            new Dictionary<Guid, string>{
               { Gsm.TechnologyDescriptor.Identity, stRatLockGsmOnly.Gsm },
               { PelrebexAdditionalTechnologies.GsmPreferred.Identity, stRatLockAutoGsmPreferred.AutoGsmPreferred },
               { Wcdma.TechnologyDescriptor.Identity, stRatLockWcdmaOnly.Wcdma },
               { PelrebexAdditionalTechnologies.WcdmaPreferred.Identity, stRatLockAutoWcdmaPreferred.AutoWcdmaPreferred }
            };

        private static readonly string RatLockBaseString;

        private static string BuildRatLockString(TechnologyDescriptor rat)
        {
            string str1 = SetRatLockFrame.RatLockBaseString;
            string str2 = string.Empty;
            // A null rat, or one with no entry in the table, returns the bare at+krat= with
            // nothing appended instead of failing.
            if (rat != null && SetRatLockFrame.m_ratLockValues.TryGetValue(rat.Identity, out str2))
            {
                str1 += str2;
            }
            return str1;
        }

        static SetRatLockFrame()
        {
            SetRatLockFrame.RatLockBaseString = "at+krat=";
        }
    }
}
