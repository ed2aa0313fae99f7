using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;
 
namespace NORRIRA.Decoder.Text.Cdma.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CATEGORYTable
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
        static CATEGORYTable()
        {
            Dictionary<UInt32, string> tempTable = new Dictionary<UInt32, string>();
            tempTable.Add(0x00000000, gnga8s.qfuvok("", 58554));
            tempTable.Add(0x00000001, gnga8s.qfuvok("", 37028));
            tempTable.Add(0x00000002, gnga8s.qfuvok("", 13885));
            tempTable.Add(0x00000003, gnga8s.qfuvok("", 44280));
            tempTable.Add(0x00000004, gnga8s.qfuvok("", 45205));
            tempTable.Add(0x00000005, gnga8s.qfuvok("", 45501));
            tempTable.Add(0x00000006, gnga8s.qfuvok("", 32993));
            tempTable.Add(0x00000007, gnga8s.qfuvok("", 12262));
            tempTable.Add(0x00000008, gnga8s.qfuvok("", 27316));
            tempTable.Add(0x00000009, gnga8s.qfuvok("", 3804));
            tempTable.Add(0x0000000A, gnga8s.qfuvok("", 49642));
            tempTable.Add(0x0000000B, gnga8s.qfuvok("", 11106));
            tempTable.Add(0x0000000C, gnga8s.qfuvok("", 28187));
            tempTable.Add(0x0000000D, gnga8s.qfuvok("", 55306));
            tempTable.Add(0x0000000E, gnga8s.qfuvok("", 52764));
            tempTable.Add(0x0000000F, gnga8s.qfuvok("", 42194));
            tempTable.Add(0x00000010, gnga8s.qfuvok("", 32406));
            tempTable.Add(0x00000011, gnga8s.qfuvok("", 58368));
            tempTable.Add(0x00000012, gnga8s.qfuvok("", 30717));
            tempTable.Add(0x00000013, gnga8s.qfuvok("", 59860));
            tempTable.Add(0x00000014, gnga8s.qfuvok("", 43993));
            tempTable.Add(0x00000015, gnga8s.qfuvok("", 4498));
            tempTable.Add(0x00000016, gnga8s.qfuvok("", 29838));
            tempTable.Add(0x00000017, gnga8s.qfuvok("", 46374));
            tempTable.Add(0x00000018, gnga8s.qfuvok("", 58534));
            tempTable.Add(0x00000019, gnga8s.qfuvok("", 47259));
            tempTable.Add(0x0000001A, gnga8s.qfuvok("", 57971));
            tempTable.Add(0x0000001B, gnga8s.qfuvok("", 10504));
            tempTable.Add(0x0000001C, gnga8s.qfuvok("", 3583));
            tempTable.Add(0x0000001D, gnga8s.qfuvok("", 2601));
            tempTable.Add(0x0000001E, gnga8s.qfuvok("", 21752));
            tempTable.Add(0x0000001F, gnga8s.qfuvok("ʇʿʦʾʣ˧ʩʫʾʯʭʥʸʳ", 714));
            table = tempTable;
        }
 
    }
}
