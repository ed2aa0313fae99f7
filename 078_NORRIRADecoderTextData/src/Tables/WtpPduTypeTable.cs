using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Data.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class WtpPduTypeTable
    {
        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string value = "";
            if (!WtpPduTypeTable.table.TryGetValue(key, out value))
            {
                value = "Reserved";
            }
            return value;
        }

        static WtpPduTypeTable()
        {
            Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
            dictionary.Add(1u, "Invoke");
            dictionary.Add(2u, "Result");
            dictionary.Add(3u, "Ack");
            dictionary.Add(4u, "Abort");
            dictionary.Add(5u, "Segmented Invoke");
            dictionary.Add(6u, "Segmented Result");
            dictionary.Add(7u, "Negative Ack");
            WtpPduTypeTable.table = dictionary;
        }
    }
}
