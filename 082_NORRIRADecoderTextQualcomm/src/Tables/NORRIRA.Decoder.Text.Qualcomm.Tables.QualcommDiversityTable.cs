using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommDiversityTable
    {
        private static Dictionary<uint, string> table = new Dictionary<uint, string>
                    {
                        {0u, "Off"},
                        {1u, "On"}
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
