using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;
 
namespace NORRIRA.Decoder.Text.Cdma.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SUBPARAMETER_IDTable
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
        static SUBPARAMETER_IDTable()
        {
            Dictionary<UInt32, string> tempTable = new Dictionary<UInt32, string>();
            tempTable.Add(0x00000000, gnga8s.qfuvok("", 57304));
            tempTable.Add(0x00000001, gnga8s.qfuvok("", 32915));
            tempTable.Add(0x00000002, gnga8s.qfuvok("", 62612));
            tempTable.Add(0x00000003, gnga8s.qfuvok("", 58341));
            tempTable.Add(0x00000004, gnga8s.qfuvok("", 9072));
            tempTable.Add(0x00000005, gnga8s.qfuvok("", 54331));
            tempTable.Add(0x00000006, gnga8s.qfuvok("", 23001));
            tempTable.Add(0x00000007, gnga8s.qfuvok("", 10024));
            tempTable.Add(0x00000008, gnga8s.qfuvok("", 55406));
            tempTable.Add(0x00000009, gnga8s.qfuvok("", 1261));
            tempTable.Add(0x0000000A, gnga8s.qfuvok("", 51300));
            tempTable.Add(0x0000000B, gnga8s.qfuvok("", 51111));
            tempTable.Add(0x0000000C, gnga8s.qfuvok("", 62121));
            tempTable.Add(0x0000000D, gnga8s.qfuvok("", 60028));
            tempTable.Add(0x0000000E, gnga8s.qfuvok("", 39060));
            tempTable.Add(0x0000000F, gnga8s.qfuvok("", 36046));
            tempTable.Add(0x00000010, gnga8s.qfuvok("", 2700));
            tempTable.Add(0x00000011, gnga8s.qfuvok("", 2748));
            tempTable.Add(0x00000012, gnga8s.qfuvok("", 23225));
            tempTable.Add(0x00000013, gnga8s.qfuvok("", 36193));
            tempTable.Add(0x00000014, gnga8s.qfuvok("", 14925));
            table = tempTable;
        }
 
    }
}
