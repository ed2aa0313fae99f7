namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class POLL_RETRANSMITTable
    {
        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string descr = string.Empty;
            if (!table.TryGetValue(key, out descr))
            {
                descr = "Unknown";
            }
            return descr;
        }

        static POLL_RETRANSMITTable()
        {
            table = new Dictionary<uint, string>() {
                { 0, "PDU_WITHOUT_POLL" },
                { 1, "TEN" },
                { 2, "FIVE" },
                { 3, "TEN_N2_5" },
                { 4, "TEN_N3_5" },
                { 5, "TEN_N4_5" },
                { 6, "TEN_NX_5" },
                { 7, "TEN_NX_10" },
                { 8, "FIVE_N2_5" },
                { 9, "FIVE_N3_5" },
                { 10, "FIVE_N4_5" },
                { 11, "FIVE_NX_5" },
                { 12, "FIVE_NX_10" },
                { 13, "FIVE_N2_10" },
                { 14, "FIVE_N3_10" },
                { 15, "FIVE_N4_10" },
                { 16, "FIVE_NX_10_2" },
                { 17, "FIVE_NX_15" },
                { 18, "FIVE_N2_15" },
                { 19, "FIVE_N3_15" },
                { 20, "FIVE_N4_15" },
                { 21, "FIVE_NX_15_2" },
                { 22, "FIVE_NX_20" },
                { 23, "FIVE_N2_20" },
                { 24, "FIVE_N3_20" },
                { 25, "FIVE_N4_20" },
                { 26, "FIVE_NX_20_2" },
                { 27, "FIVE_NX_25" },
                { 28, "FIVE_N2_25" },
                { 29, "FIVE_N3_25" },
                { 30, "FIVE_N4_25" },
                { 31, "FIVE_NX_25_2" },
                { 32, "FIVE_NX_30" },
                { 33, "FIVE_N2_30" },
                { 34, "FIVE_N3_30" },
                { 35, "FIVE_N4_30" },
                { 36, "FIVE_NX_30_2" },
                { 37, "FIVE_NX_35" },
            };
        }
    }
}
