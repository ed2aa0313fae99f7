using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Q_HS_DecodeStatusSample_SCCH_TypeTable
    {
        private static Dictionary<uint, string> table = new Dictionary<uint, string>()
        {
            {0, "SCCH supported cell"},
            {1, "SCCH ILP"},
            {2, "SCCH QPSK"},
            {3, "SCCH 64QAM"},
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
