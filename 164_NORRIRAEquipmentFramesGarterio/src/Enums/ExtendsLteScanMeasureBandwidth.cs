/*
 * Converts LteScanMeasureBandwidth values to resource strings; the static constructor fills a
 * six-entry dictionary before StringValue first runs.
 */
namespace NORRIRA.Equipment.Frames.Garterio.Enums
{
    using System.Collections.Generic;
    using NORRIRA.Equipment.Frames.Garterio.Properties;

    public static class ExtendsLteScanMeasureBandwidth
    {
        private static Dictionary<LteScanMeasureBandwidth, string> lteScanMeasureBandwidthStrings;

        /// <summary>
        /// TryGetValue leaves stringValue null on a miss, and the null-coalescing step turns that,
        /// or a null resource, into string.Empty.
        /// </summary>
        public static string StringValue(this LteScanMeasureBandwidth value)
        {
            string stringValue;
            lteScanMeasureBandwidthStrings.TryGetValue(value, out stringValue);
            return stringValue ?? string.Empty;
        }

        static ExtendsLteScanMeasureBandwidth()
        {
            // The collection initializer calls Add for each pair, so a repeated key throws when
            // the class is first used.
            lteScanMeasureBandwidthStrings = new Dictionary<LteScanMeasureBandwidth, string>()
            {
                {LteScanMeasureBandwidth.BW1400KHz, Resources.EnumLteScanMeasureBW1400KHz},
                {LteScanMeasureBandwidth.BW3MHz, Resources.EnumLteScanMeasureBW3MHz},
                {LteScanMeasureBandwidth.BW5MHz, Resources.EnumLteScanMeasureBW5MHz},
                {LteScanMeasureBandwidth.BW10MHz, Resources.EnumLteScanMeasureBW10MHz},
                {LteScanMeasureBandwidth.BW15MHz, Resources.EnumLteScanMeasureBW15MHz},
                {LteScanMeasureBandwidth.BW20MHz, Resources.EnumLteScanMeasureBW20MHz},
            };
        }
    }
}
