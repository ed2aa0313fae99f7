namespace NORRIRA.Decoder.Text.LG.Tables
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;

    #pragma warning disable 1591

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class UeVersionInformationDevOptionTable
    {
        private static Dictionary<uint, string> table = new Dictionary<uint, string>
        {
            {0x00, "Not Used for LTE"},
            {0x01, "Use in ASP/MSM"},
            {0x02, "Use in ADS"}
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
