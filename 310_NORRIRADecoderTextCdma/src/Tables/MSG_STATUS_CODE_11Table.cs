using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
 
namespace NORRIRA.Decoder.Text.Cdma.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MSG_STATUS_CODE_11Table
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
        static MSG_STATUS_CODE_11Table()
        {
            Dictionary<UInt32, string> tempTable = new Dictionary<UInt32, string>();
            tempTable.Add(0x00000004, gnga8s.qfuvok("", 41270));
            tempTable.Add(0x00000005, gnga8s.qfuvok("", 39721));
            tempTable.Add(0x00000006, gnga8s.qfuvok("", 1910));
            tempTable.Add(0x00000007, gnga8s.qfuvok("", 4351));
            tempTable.Add(0x00000008, gnga8s.qfuvok("", 26998));
            tempTable.Add(0x00000009, gnga8s.qfuvok("", 60225));
            tempTable.Add(0x0000000A, gnga8s.qfuvok("", 63897));
            tempTable.Add(0x0000000D, gnga8s.qfuvok("", 2047));
            tempTable.Add(0x0000001F, gnga8s.qfuvok("", 46044));
            table = tempTable;
        }
 
    }
}
