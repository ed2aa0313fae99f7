namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CrcResultTable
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

        static CrcResultTable()
        {
            table = new Dictionary<uint, string>() {
                { 0, "PASSED" },
                { 1, "Unknown" },
                { 2, "NOT_USED" },
            };
        }
    }
}
