using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TvpPosMultipathIndicatorTypeTable
    {
        static private Dictionary<uint, string> table;
        
        static TvpPosMultipathIndicatorTypeTable()
        {
            table = new Dictionary<uint, string>()
            {
                {0x00000000, "Not measured"},
                {0x00000001, "Low"},
                {0x00000002, "Medium"},
                {0x00000003, "High"},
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
