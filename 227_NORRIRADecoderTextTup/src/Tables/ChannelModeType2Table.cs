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
    public static class ChannelModeType2Table
    {
        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string value = String.Empty;
            
            if (!table.TryGetValue(key, out value))
                value = "RESERVED FOR FUTURE USE";

            return value;
        }
		
        static ChannelModeType2Table()
        {
            table = new Dictionary<uint, string>();
            
            table.Add(0, "GO");
            table.Add(5, "COMPAND_CHANGE");
            table.Add(15, "CIPHER_MODE_CHANGE");
            table.Add(23, "COMPAND_AND_CIPHER_MODE_CHANGE");
            table.Add(37, "HALF_TO_FULL_CHANGE");
            table.Add(69, "FULL_TO_HALF_CHANGE");
            
        }
    }
}
