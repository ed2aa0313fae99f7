using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;
 
namespace NORRIRA.Decoder.Text.Cdma.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class FTCH_OrderTable
    {
        public static string Lookup(UInt32 key)
        {
            string index = string.Empty;

            if (!table.TryGetValue(key, out index))
            {
                index = gnga8s.qfuvok("", 5050);
            }

            return index;
        }
 
        private static Dictionary<UInt32, string> table;
        static FTCH_OrderTable()
        {
            Dictionary<UInt32, string> tempTable = new Dictionary<UInt32, string>();
            tempTable.Add(0x00000001, gnga8s.qfuvok("", 22611));
            tempTable.Add(0x00000002, gnga8s.qfuvok("", 51297));
            tempTable.Add(0x00000003, gnga8s.qfuvok("", 35072));
            tempTable.Add(0x00000004, gnga8s.qfuvok("", 38132));
            tempTable.Add(0x00000005, gnga8s.qfuvok("", 54349));
            tempTable.Add(0x00000006, gnga8s.qfuvok("", 3028));
            tempTable.Add(0x00000009, gnga8s.qfuvok("", 59757));
            tempTable.Add(0x0000000A, gnga8s.qfuvok("", 37837));
            tempTable.Add(0x00000010, gnga8s.qfuvok("", 9383));
            tempTable.Add(0x00000011, gnga8s.qfuvok("âÛÞÝÆ\u0092ÿ×ÓÁÇÀ×ß×ÜÆ\u0092à×ÃÇ×ÁÆ\u0092ýÀÖ×À", 178));
            tempTable.Add(0x00000012, gnga8s.qfuvok("", 19436));
            tempTable.Add(0x00000013, gnga8s.qfuvok("", 54469));
            tempTable.Add(0x00000014, gnga8s.qfuvok("", 47903));
            tempTable.Add(0x00000015, gnga8s.qfuvok("", 39756));
            tempTable.Add(0x00000016, gnga8s.qfuvok("", 57110));
            tempTable.Add(0x00000017, gnga8s.qfuvok("", 14238));
            tempTable.Add(0x00000019, gnga8s.qfuvok("", 34296));
            tempTable.Add(0x0000001A, gnga8s.qfuvok("", 106));
            tempTable.Add(0x0000001B, gnga8s.qfuvok("", 27505));
            tempTable.Add(0x0000001D, gnga8s.qfuvok("", 32195));
            tempTable.Add(0x0000001E, gnga8s.qfuvok("", 64323));
            tempTable.Add(0x0000001F, gnga8s.qfuvok("", 34740));
            tempTable.Add(0x00000020, gnga8s.qfuvok("", 44674));
            table = tempTable;
        }
 
    }
}
