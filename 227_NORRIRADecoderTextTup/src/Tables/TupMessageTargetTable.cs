using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Tup.Tables
{
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class TupMessageTargetTable{

        private static Dictionary<UInt32, String> table ;
        public static String Lookup(UInt32 key) {
            String result = string.Empty;
            if (!table.TryGetValue(key, out result))
            {
                result = gnga8s.qfuvok("",21485);
            }
            return result;
        }
        static TupMessageTargetTable(){
            Dictionary<UInt32, String> d = new Dictionary<UInt32, String>();
            d.Add(0, gnga8s.qfuvok("",64440));
            d.Add(1, gnga8s.qfuvok("",4470));
            d.Add(255, gnga8s.qfuvok("",24493));
            table = d;
        }
    }
}
