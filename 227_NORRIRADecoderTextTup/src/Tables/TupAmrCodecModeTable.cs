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
    public static class TupAmrCodecModeTable
    {
        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string value = String.Empty;
            
            if (!table.TryGetValue(key, out value))
                value = "RESERVED FOR FUTURE USE";

            return value;
        }
		
        static TupAmrCodecModeTable()
        {
            table = new Dictionary<uint, string>();
            
            table.Add(0, "AMR_4.75 kbit/s");
            table.Add(1, "AMR_5.15 kbit/s");
            table.Add(2, "AMR_5.9 kbit/s");
            table.Add(3, "AMR_6.7 kbit/s");
            table.Add(4, "AMR_7.4 kbit/s");
            table.Add(5, "AMR_7.95 kbit/s");
            table.Add(6, "AMR_10.2 kbit/s");
            table.Add(7, "AMR_12.2 kbit/s");
            table.Add(15, "NO_MODE_SPECIFIED");
            table.Add(255, "NO_CONDITION");
            
        }
    }
}
