namespace NORRIRA.Decoder.Text.L3.Tables
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RP_MTI_DLTable
    {
        public static string Lookup(uint key)
        {
            string result = string.Empty;

            if (!table.TryGetValue(key, out result))
            {
                result = "Reserved";
            }

            return result;
        }

        static private Dictionary<uint, string> table = new Dictionary<uint, string>()
        {
            {1, "RP-DATA"},
            {3, "RP-ACK"},
            {5, "RP-ERROR"},
        };

    }
}
