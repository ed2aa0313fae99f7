namespace NORRIRA.Decoder.Text.L3Eps.Tables
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3Eps;
    
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class SsCodeGroupeTableTable
    {
        private static Dictionary<uint, string> table;
        public static string Lookup(uint key)
        {
            string result = string.Empty;
            if (table.TryGetValue(key, out result))
                return result;
            else
                result = "";
            return result;
        }
        static SsCodeGroupeTableTable()
        {
            Dictionary<uint, string> result = new Dictionary<uint, string>();
            result.Add(0U, "ALL_TELE_SS");
            result.Add(1U, "TELEPHONY");
            result.Add(2U, "ALL_DATA_TELE_SS");
            result.Add(3U, "EMERGENCY_ACCESS");
            result.Add(4U, "DATA CDA");
            result.Add(5U, "CALL WAITING");
            result.Add(6U, "DATA CDS");
            result.Add(7U, "SMS Service");
            result.Add(8U, "EPS Call");
            result.Add(9U, "EPS SMS Service");
            result.Add(10U, "Reserved");
            result.Add(11U, "IMS Registration");
            result.Add(12U, "Downlink CS Fallback");
            result.Add(15U, "Unspecified");
            table = result;
        }
    }
}
