using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Data.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PCM_NBNS_RCODETable
    {
        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string result = "";
            if (!PCM_NBNS_RCODETable.table.TryGetValue(key, out result))
            {
                result = "Reserved";
            }
            return result;
        }

        static PCM_NBNS_RCODETable()
        {
            PCM_NBNS_RCODETable.table = new Dictionary<uint, string>
            {
                { 0u, "Code 0" },
                { 1u, "Code 1" },
                { 2u, "Code 2" },
                { 4u, "Code 4" },
                { 5u, "Code 5" },
                { 6u, "Code 6" },
                { 7u, "Code 7" }
            };
        }
    }
}
