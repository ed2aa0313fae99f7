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
    public static class ChannelReportTypeTable
    {
        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string value = String.Empty;
            
            if (!table.TryGetValue(key, out value))
                value = "RESERVED FOR FUTURE USE";

            return value;
        }
		
        static ChannelReportTypeTable()
        {
            table = new Dictionary<uint, string>();
            
            table.Add(1, "Channel Bad Report");
            table.Add(2, "Early Warning System Report");
            table.Add(3, "Far Range Report");
            table.Add(4, "Channel Mark Report");
            table.Add(5, "DTX Indication");
            
        }
    }
}
