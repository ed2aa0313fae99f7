using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Q_HS_Mimo_EnabledTable
    {
        private static Dictionary<uint, string> table = new Dictionary<uint, string>()
        {
            {0, "Disabled"},
            {1, "Enabled"},
        };

        public static string Lookup(uint key)
        {
            string returnValue = string.Empty;
            if (!table.TryGetValue(key, out returnValue))
            {
                returnValue = "UNKNOWN";
            }

            return returnValue;
        }
    }
}
