namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TvpPDNTypeValueTableTable
    {
        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string descr = string.Empty;
            if (!table.TryGetValue(key, out descr))
            {
                descr = "NOT_AVAILABLE";
            }
            return descr;
        }

        static TvpPDNTypeValueTableTable()
        {
            table = new Dictionary<uint, string>() {
                { 0, "IPv4" },
                { 1, "IPv6" },
                { 2, "IPv4v6" },
                { 3, "Unstructured" },
            };
        }
    }
}
