/*
 * Maps LteProtocolVersion values to version strings through an extension method. The method looks
 * each value up in a dictionary that the static constructor fills once with three entries.
 */
#define CODE_ANALYSIS

using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace NORRIRA.Refinement.Utility
{
    public static class ExtendsLteProtocolVersion
    {
        private static readonly Dictionary<LteProtocolVersion, string> LteProtocolStrings;

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static string StringValue(this LteProtocolVersion value)
        {
            string result;
            // A value with no entry leaves result null, and the next line turns that into an empty
            // string. For example, Rel9 gives "1.2.0", and any value other than Rel8, Rel9 or
            // Rel10 gives "".
            LteProtocolStrings.TryGetValue(value, out result);
            return result ?? string.Empty;
        }

        static ExtendsLteProtocolVersion()
        {
            // Note: This is to support the complex mapping, since normally this would depend on release no.
            Dictionary<LteProtocolVersion, string> stringMap = new Dictionary<LteProtocolVersion, string>();
            stringMap.Add(LteProtocolVersion.Rel8, "1.0.0");
            stringMap.Add(LteProtocolVersion.Rel9, "1.2.0");
            stringMap.Add(LteProtocolVersion.Rel10, "1.3.2");
            LteProtocolStrings = stringMap;
        }
    }
}
