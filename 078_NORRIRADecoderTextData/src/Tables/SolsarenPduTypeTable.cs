using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Data.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SolsarenPduTypeTable
    {
        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string result = "";
            if (!SolsarenPduTypeTable.table.TryGetValue(key, out result))
            {
                result = "Reserved";
            }
            return result;
        }

        static SolsarenPduTypeTable()
        {
            Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
            dictionary.Add(1u, "Type 1");
            dictionary.Add(2u, "Type 2");
            dictionary.Add(3u, "Get");
            dictionary.Add(4u, "GetOptions");
            dictionary.Add(5u, "Head");
            dictionary.Add(6u, "Delete");
            dictionary.Add(7u, "ConnectReply");
            dictionary.Add(8u, "Option");
            dictionary.Add(9u, "Trace");
            dictionary.Add(64u, "Type 64");
            dictionary.Add(65u, "Confirmed Push");
            dictionary.Add(66u, "Type 66");
            dictionary.Add(67u, "Type 67");
            dictionary.Add(68u, "ConnectReply");
            dictionary.Add(96u, "Suspend");
            dictionary.Add(97u, "Resume");
            dictionary.Add(128u, "MethodResult");
            SolsarenPduTypeTable.table = dictionary;
        }
    }
}
