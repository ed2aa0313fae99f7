namespace NORRIRA.Decoder.Text.Data.Tables
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class WtpAbortReasonsTable
    {
        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string @string = string.Empty;
            if (!WtpAbortReasonsTable.table.TryGetValue(key, out @string))
            {
                @string = "None";
            }
            return @string;
        }

        static WtpAbortReasonsTable()
        {
            Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
            dictionary.Add(0u, "");
            dictionary.Add(1u, "");
            dictionary.Add(2u, "");
            dictionary.Add(3u, "");
            dictionary.Add(4u, "");
            dictionary.Add(5u, "");
            dictionary.Add(6u, "");
            dictionary.Add(7u, "");
            dictionary.Add(8u, "");
            dictionary.Add(9u, "");
            dictionary.Add(10u, "");
            WtpAbortReasonsTable.table = dictionary;
        }
    }
}
