using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommGeneralizedSearcher_AntennaConfigTable
    {
        private static Dictionary<uint, string> table = new Dictionary<uint, string>
        {
            { 0u, "Sector Antenna 1 and Diversity Sector" },
            { 1u, "Sector Antenna 2 and Diversity Sector" },
            { 2u, "Sector Antenna 1 and Diversity Sector Antenna 2" },
            { 3u, "Sector Antenna 2 and Diversity Sector Antenna 1" },
            { 4u, "Undefined" }	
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
