using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommNumberTypeTable
    {
        private static Dictionary<uint, string> table = new Dictionary<uint, string>()
            {
                { 0u, "Unknown" },
                { 1u, "International" },
                { 2u, "National" },
                { 3u, "Network Specific" },
                { 4u, "Subscriber" },
                { 6u, "Abbreviated" },
                { 7u, "Reserved for extension" }
            };

        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                value = "INVALID";
            }
            return value;
        }
    }
}
