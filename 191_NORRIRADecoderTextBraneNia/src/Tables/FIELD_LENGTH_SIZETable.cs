namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class FIELD_LENGTH_SIZETable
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

        static FIELD_LENGTH_SIZETable()
        {
            table = new Dictionary<uint, string>() {
                { 0, "FIFTEEN_BITS" },
                { 1, "SIXTEEN_BITS" },
            };
        }
    }
}
