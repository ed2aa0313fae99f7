using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;
 
namespace NORRIRA.Decoder.Text.Cdma.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class BAND_CLASS_TABLETable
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
        static BAND_CLASS_TABLETable()
        {
            Dictionary<UInt32, string> tempTable = new Dictionary<UInt32, string>();
            tempTable.Add(0x00000000, gnga8s.qfuvok("", 44536));
            tempTable.Add(0x00000001, gnga8s.qfuvok("", 58029));
            tempTable.Add(0x00000002, gnga8s.qfuvok("", 60909));
            tempTable.Add(0x00000003, gnga8s.qfuvok("", 14877));
            tempTable.Add(0x00000004, gnga8s.qfuvok("", 34134));
            tempTable.Add(0x00000005, gnga8s.qfuvok("", 172));
            tempTable.Add(0x00000006, gnga8s.qfuvok("", 6271));
            tempTable.Add(0x00000007, gnga8s.qfuvok("", 5976));
            tempTable.Add(0x00000008, gnga8s.qfuvok("", 37386));
            tempTable.Add(0x00000009, gnga8s.qfuvok("", 2838));
            tempTable.Add(0x0000000A, gnga8s.qfuvok("", 57557));
            table = tempTable;
        }
 
    }
}
