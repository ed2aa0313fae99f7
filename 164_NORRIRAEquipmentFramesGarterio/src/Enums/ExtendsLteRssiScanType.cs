/*
 * Maps RssiScanType to display text from resources; the StringValue extension only reads the
 * dictionary that the static constructor fills.
 */
namespace NORRIRA.Equipment.Frames.Garterio.Enums
{
    using System.Collections.Generic;
    using NORRIRA.Equipment.Frames.Garterio.Properties;

    public static class ExtendsLteRssiScanType
    {
        private static Dictionary<RssiScanType, string> rssiScanTypeStrings;

        public static string StringValue(this RssiScanType value)
        {
            string stringValue;
            rssiScanTypeStrings.TryGetValue(value, out stringValue);
            return stringValue ?? string.Empty;
        }

        static ExtendsLteRssiScanType()
        {
            // FullBandScan and ChannelScan are the only keys, so any other RssiScanType value,
            // such as one cast from an integer, yields string.Empty.
            rssiScanTypeStrings = new Dictionary<RssiScanType, string>()
            {
                {RssiScanType.FullBandScan, Resources.EnumRssiScanTypeFullBand},
                {RssiScanType.ChannelScan, Resources.EnumRssiScanTypeChannel}
            };
        }
    }
}
