namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class NOK_OKTable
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

        static NOK_OKTable()
        {
            table = new Dictionary<uint, string>() {
                { 0, "NOK" },
                { 1, "OK" },
            };
        }
    }
}
