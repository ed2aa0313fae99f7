using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TvpPositionModeTypeTable
    {
        static private Dictionary<uint, string> table;
        
        static TvpPositionModeTypeTable()
        {
            table = new Dictionary<uint, string>()
            {
                {0x00000000, "MsBased"},
                {0x00000001, "MsAssisted"},
            };
        }

        static public string Lookup(uint key)
        {
            string ret = String.Empty;
        
            if (!table.TryGetValue(key, out ret))
            {
                ret = "Unknown Value";
            }
            
            return ret;
        }
    }
}
