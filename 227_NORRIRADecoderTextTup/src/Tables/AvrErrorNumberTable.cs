using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Tup.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class AvrErrorNumberTable
    {
        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string value = String.Empty;
            
            if (!table.TryGetValue(key, out value))
                value = "Reserved";

            return value;
        }
		
        static AvrErrorNumberTable()
        {
            table = new Dictionary<uint, string>();
            
            table.Add(2, "RANGE_ERROR");
            table.Add(3, "BAD_PARAM1");
            table.Add(5, "NOT_VALID_DATA");
            table.Add(6, "INVALID_MESSAGE");
            table.Add(7, "BLANK_PN");
            table.Add(8, "NO_MORE_REFERENCES");
            
        }
    }
}
