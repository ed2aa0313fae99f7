namespace NORRIRA.Decoder.Text.Data.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PCM_PPP_LCP_AP_ALGTable
    {
        private static Dictionary<uint, string> table = new Dictionary<uint, string>
        {
            { 5, "5 - CHAP as defined in RFC 1994" },
            { 128, "128 - AP_VSA, Microsoft Vendor Specific Algorithm" },
        };

        public static string Lookup(uint key)
        {
            string result = string.Empty;
            if (table.TryGetValue(key, out result) == false)
            {
                result = "UNKNOWN";
            }

            return result;
        }
    }
}
