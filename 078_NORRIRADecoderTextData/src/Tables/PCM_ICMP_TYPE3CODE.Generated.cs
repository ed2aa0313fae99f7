namespace NORRIRA.Decoder.Text.Data.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PCM_ICMP_TYPE3CODETable
    {
        private static Dictionary<uint, string> table = new Dictionary<uint, string>
        {
            { 0, "0 - Net Unreachable" },
            { 1, "1 - Host Unreachable" },
            { 2, "2 - Protocol Unreachable" },
            { 3, "3 - Port Unreachable" },
            { 4, "4 - Fragmentation needed and DF set" },
            { 5, "5 - Source Route Failed" },
            { 6, "6 - Destination network unknown" },
            { 7, "7 - Destination host unknown" },
            { 8, "8 - Source host isolated (obsolete)" },
            { 9, "9 - Destination network administratively prohibited" },
            { 10, "10 - Destination host administratively prohibited" },
            { 11, "11 - Network unreachable for TOS" },
            { 12, "12 - Host unreachable for TOS" },
            { 13, "13 - Communication administratively prohibited" },
            { 14, "14 - Host Precedence Violation" },
            { 15, "15 - Precedence cutoff in effect" },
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
