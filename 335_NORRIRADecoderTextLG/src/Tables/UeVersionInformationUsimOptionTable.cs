namespace NORRIRA.Decoder.Text.LG.Tables
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;

    #pragma warning disable 1591

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class UeVersionInformationUsimOptionTable
    {
        private static Dictionary<uint, string> table = new Dictionary<uint, string>
        {
            {0x00, "USIM mode"},
            {0x01, "Non-USIM mode"}
        };

        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                value = "(unknown)";
            }
            return value;
        }
    }

    #pragma warning restore 1591
}
