/*
 * Gives ScannedChannelTypeValue members short display strings through the StringValue extension
 * method. A dictionary is filled once in the static constructor, before first use, and StringValue
 * reads from it.
 */
using System.Collections.Generic;

namespace NORRIRA.Refinement.Utility
{
    public static class ExtendsScannedChannelTypeValue
    {
        private static Dictionary<ScannedChannelTypeValue, string> scannedChannelTypeValueStrings;
        public static string StringValue(this ScannedChannelTypeValue value)
        {
            string stringValue;
            // When the key is missing, TryGetValue leaves stringValue null, so the ?? below
            // returns an empty string instead.
            scannedChannelTypeValueStrings.TryGetValue(value, out stringValue);

            return stringValue ?? string.Empty;
        }

        static ExtendsScannedChannelTypeValue()
        {
            Dictionary<ScannedChannelTypeValue, string> enumStingsDictionary = new Dictionary<ScannedChannelTypeValue, string>();

            enumStingsDictionary.Add(ScannedChannelTypeValue.Other, "OTHER");
            enumStingsDictionary.Add(ScannedChannelTypeValue.NeighborToStrongest, "NEIGH");
            enumStingsDictionary.Add(ScannedChannelTypeValue.StrongestServing, "SERVING");
            scannedChannelTypeValueStrings = enumStingsDictionary;
        }
    }
}
