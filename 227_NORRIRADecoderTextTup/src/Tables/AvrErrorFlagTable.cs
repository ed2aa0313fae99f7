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
    public static class AvrErrorFlagTable
    {
        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string value = String.Empty;
            
            if (!table.TryGetValue(key, out value))
                value = "Reserved";

            return value;
        }
		
        static AvrErrorFlagTable()
        {
            table = new Dictionary<uint, string>();
            table.Add(0, "Flag is not set");
        } 
    }
}
