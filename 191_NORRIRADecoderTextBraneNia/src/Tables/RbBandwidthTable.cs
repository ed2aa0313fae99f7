namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RbBandwidthTable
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

        static RbBandwidthTable()
        {
            table = new Dictionary<uint, string>() {
                { 0, "FACTOR_025" },
                { 1, "FACTOR_05" },
                { 2, "ONE" },
                { 3, "TWO" },
                { 4, "FOUR" },
                { 5, "EIGHT" },
                { 6, "Unknown" },
            };
        }
    }
}
