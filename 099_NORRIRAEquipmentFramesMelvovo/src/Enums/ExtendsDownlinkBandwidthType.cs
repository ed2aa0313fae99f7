/*
 * Maps each DownlinkBandwidthType to a kilohertz label such as "1400KHz" through the StringValue
 * extension method. The table is built once in the static constructor and then only read.
 */
using System;
using System.Collections.Generic;

namespace NORRIRA.Equipment.Frames.Melvovo.Enums
{
    public static class ExtendsDownlinkBandwidthType
    {
        static Dictionary<DownlinkBandwidthType, String> downlinkBandwidthTypeStrings;

        static ExtendsDownlinkBandwidthType()
        {
            // The entries are not in bandwidth order, which does not matter because lookups go by
            // key. A repeated key would make Add throw during type initialization.
            Dictionary<DownlinkBandwidthType, String> dictionary = new Dictionary<DownlinkBandwidthType, String>();
            dictionary.Add(DownlinkBandwidthType.Bandwidth10000KHz, "10000KHz");
            dictionary.Add(DownlinkBandwidthType.Bandwidth1400KHz, "1400KHz");
            dictionary.Add(DownlinkBandwidthType.Bandwidth15000KHz, "15000KHz");
            dictionary.Add(DownlinkBandwidthType.Bandwidth20000KHz, "20000KHz");
            dictionary.Add(DownlinkBandwidthType.Bandwidth3000KHz, "3000KHz");
            dictionary.Add(DownlinkBandwidthType.Bandwidth5000KHz, "5000KHz");
            downlinkBandwidthTypeStrings = dictionary;
        }

        public static String StringValue(this DownlinkBandwidthType value)
        {
            String result;
            // Bandwidth5000KHz returns "5000KHz". For an enum value with no entry, TryGetValue
            // returns false and leaves result null.
            downlinkBandwidthTypeStrings.TryGetValue(value, out result);
            // A null result becomes "".
            return result == null ? "" : result;
        }
    }
}
