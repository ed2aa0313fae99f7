/*
 * Turns a MediaBearerType, referred to here by the MBT alias, into its short label through a
 * static table.
 */
using System.Collections.Generic;
using System.Linq;

using MBT = NORRIRA.Business.MediaBearerType;

namespace NORRIRA.Business
{
    public static class ExtendsMediaBearerType
    {
        private static Dictionary<MediaBearerType, string> MediaBearerTypeStrings = new Dictionary<MBT, string>
        {
            { MBT.Any, "Any" },
            { MBT.CS, "CS" },
            { MBT.IP, "IP" }
        };

        public static string StringValue(this MBT value)
        {
            string returnValue;
            if (MediaBearerTypeStrings.TryGetValue(value, out returnValue))
                return returnValue;

            // Any value missing from the table yields an empty string, never null.
            return string.Empty;
        }
    }
}
