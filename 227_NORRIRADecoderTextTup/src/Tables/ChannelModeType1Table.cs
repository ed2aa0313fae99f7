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
    public static class ChannelModeType1Table
    {
        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string value = String.Empty;
            
            if (!table.TryGetValue(key, out value))
                value = "RESERVED FOR FUTURE USE";

            return value;
        }
		
        static ChannelModeType1Table()
        {
            table = new Dictionary<uint, string>();
            
            table.Add(0, "GO");
            table.Add(1, "SUSPEND");
            table.Add(3, "SUSPEND_FOR_ASSIGNMENT");
            table.Add(11, "CIPHER_MODE_CHANGE");
            table.Add(15, "COMPAND_AND_CIPHER_MODE_CHANGE");
            table.Add(19, "FULL_TO_HALF_CHANGE");
            table.Add(33, "HALF_TO_FULL_CHANGE");
            table.Add(65, "HALF_TO_FULL_CHANGE_BURST");
            
        }
    }
}
