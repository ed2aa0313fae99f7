/*
 * Maps each logical group value to a display label through a static lookup table, exposed as an
 * extension method on the enum.
 */
using System.Collections.Generic;

using NORRIRA.Core;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;

namespace NORRIRA.Windows.Pinpoint.Common.Subscription.StaticData
{
    public static class InformationElementLogicalGroupExtension
    {
        /// <summary>
        /// Covers ten logical groups. The table is built once per type and is only read afterwards.
        /// </summary>
        private static readonly Dictionary<InformationElementLogicalGroup, string> FriendlyNameLookup = new Dictionary<InformationElementLogicalGroup, string>()
        {
            { InformationElementLogicalGroup.SignalStrength, "Signal Strength" },
            { InformationElementLogicalGroup.SignalQuality, "Signal Quality" },
            { InformationElementLogicalGroup.Rssi, "RSSI" },
            { InformationElementLogicalGroup.SignalStrengthScanner, "Signal Strength (Scanner)" },
            { InformationElementLogicalGroup.SignalQualityScanner, "Signal Quality (Scanner)" },
            { InformationElementLogicalGroup.RssiScanner, "RSSI (Scanner)" },
            { InformationElementLogicalGroup.PhyThroughputDownlink, "PHY Throughput Downlink" },
            { InformationElementLogicalGroup.PhyThroughputUplink, "PHY Throughput Uplink" },
            { InformationElementLogicalGroup.ApplicationThroughputDownlink, "Application Throughput Downlink" },
            { InformationElementLogicalGroup.ApplicationThroughputUplink, "Application Throughput Uplink" }
        };

        public static string StringValue(this InformationElementLogicalGroup self)
        {
            string result;
            // When the group is not in the table, TryGetValue leaves result null, so the next line
            // returns an empty string instead of null. For example, RssiScanner yields "RSSI
            // (Scanner)", while an unlisted value yields an empty string.
            FriendlyNameLookup.TryGetValue(self, out result);
            return result ?? string.Empty;
        }
    }
}
