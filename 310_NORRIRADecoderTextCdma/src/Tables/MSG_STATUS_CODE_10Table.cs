using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
 
namespace NORRIRA.Decoder.Text.Cdma.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MSG_STATUS_CODE_10Table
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
        static MSG_STATUS_CODE_10Table()
        {
            Dictionary<UInt32, string> tempTable = new Dictionary<UInt32, string>();
            tempTable.Add(0x00000004, gnga8s.qfuvok("", 41270));
            tempTable.Add(0x00000005, gnga8s.qfuvok("", 39721));
            tempTable.Add(0x0000001F, gnga8s.qfuvok("", 46044));
            table = tempTable;
        }
 
    }
}
