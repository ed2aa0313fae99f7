using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;
 
namespace NORRIRA.Decoder.Text.Cdma.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class GATING_RATE_SETTable
    {
        public static string Lookup(UInt32 key)
        {
            string index = string.Empty;

            if (!table.TryGetValue(key, out index))
            {
                index = gnga8s.qfuvok("", 18224);
            }

            return index;
        }
 
        private static Dictionary<UInt32, string> table;
        static GATING_RATE_SETTable()
        {
            Dictionary<UInt32, string> tempTable = new Dictionary<UInt32, string>();
            tempTable.Add(0x00000000, gnga8s.qfuvok("", 7743));
            tempTable.Add(0x00000001, gnga8s.qfuvok("", 13266));
            tempTable.Add(0x00000002, gnga8s.qfuvok("", 21314));
            table = tempTable;
        }
 
    }
}
