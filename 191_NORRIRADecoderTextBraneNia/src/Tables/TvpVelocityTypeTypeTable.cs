using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TvpVelocityTypeTypeTable
    {
        static private Dictionary<uint, string> table;
        
        static TvpVelocityTypeTypeTable()
        {
            table = new Dictionary<uint, string>()
            {
                {0x00000000, "Horiz Velocity value"},
                {0x00000001, "Horiz Velo + vert velo value"},
                {0x00000002, "Horiz Velo + vert velo + Velo Uncert elem"},
                {0x00000003, "Horiz Velo + Velo Uncert value"},
                {0x000000FF, ""},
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
