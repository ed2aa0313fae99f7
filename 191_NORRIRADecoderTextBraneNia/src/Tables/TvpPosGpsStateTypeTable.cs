using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TvpPosGpsStateTypeTable
    {
        static private Dictionary<uint, string> table;
        
        static TvpPosGpsStateTypeTable()
        {
            table = new Dictionary<uint, string>()
            {
                {0x00000000, "No fix"},
                {0x00000001, "Valid; autonomous mode"},
                {0x00000002, "Valid; Diff.GPS mode"},
                {0x00000003, "Valid; Pos.Est"},
                {0x00000004, "Dead reckoning"},
                {0x00000005, "Unused"},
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
