using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables {
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommHandsetEmulation_KeyTable {
        private static Dictionary<uint, string> table;
        
        public static string Lookup(uint key) {
            
            string value = string.Empty;
            
            if (!(table.TryGetValue(key, out value)))
            {
                value = "";
            }
            
            return value;
        }
        static QualcommHandsetEmulation_KeyTable() {
            Dictionary<uint, string> tmpTable = new Dictionary<uint, string>();
            tmpTable.Add(0x09, "KEY_TAB");
            tmpTable.Add(0x0A, "KEY_CLR");
            tmpTable.Add(0x0B, "KEY_0x0B");
            tmpTable.Add(0x23, "KEY_COMMERCIAL");
            tmpTable.Add(0x2A, "KEY_DOT");
            tmpTable.Add(0x30, "KEY_0");
            tmpTable.Add(0x31, "KEY_1");
            tmpTable.Add(0x32, "KEY_2");
            tmpTable.Add(0x33, "KEY_3");
            tmpTable.Add(0x34, "KEY_4");
            tmpTable.Add(0x35, "KEY_5");
            tmpTable.Add(0x36, "KEY_6");
            tmpTable.Add(0x37, "KEY_7");
            tmpTable.Add(0x38, "KEY_8");
            tmpTable.Add(0x39, "KEY_9");
            tmpTable.Add(0x50, "KEY_P");
            tmpTable.Add(0x51, "KEY_Q");
            tmpTable.Add(0x52, "KEY_R");
            tmpTable.Add(0x54, "KEY_T");
            tmpTable.Add(0x55, "KEY_CONV");
            tmpTable.Add(0x6F, "KEY_0x6F");
            tmpTable.Add(0x70, "KEY_0x70");
            tmpTable.Add(0x71, "ALPHA/UP");
            tmpTable.Add(0x72, "KEY_LEFT");
            tmpTable.Add(0x73, "KEY_RIGHT");
            tmpTable.Add(0x74, "KEY_t");
            tmpTable.Add(0x78, "KEY_0x78");
            tmpTable.Add(0x79, "KEY_UP");
            tmpTable.Add(0x7C, "KEY_0x7C");
            tmpTable.Add(0x7D, "KEY_0x7D");
            tmpTable.Add(0x7E, "KEY_~");
            tmpTable.Add(0x7F, "Reserved Filter KEY Value");
            tmpTable.Add(0x80, "KEY_0x80");
            tmpTable.Add(0x86, "KEY_0x86");
            tmpTable.Add(0x87, "KEY_0x87");
            tmpTable.Add(0x8F, "KEY_0x8F");
            tmpTable.Add(0x90, "KEY_0x90");
            tmpTable.Add(0x91, "KEY_0x91");
            tmpTable.Add(0x92, "KEY_0x92");
            tmpTable.Add(0x93, "KEY_0x93");
            tmpTable.Add(0x94, "KEY_0x94");
            tmpTable.Add(0x95, "KEY_0x95");
            tmpTable.Add(0x96, "KEY_0x96");
            tmpTable.Add(0x97, "KEY_0x97");
            tmpTable.Add(0x98, "KEY_0x98");
            tmpTable.Add(0x99, "KEY_0x99");
            tmpTable.Add(0x9A, "KEY_0x9A");
            tmpTable.Add(0x9B, "KEY_0x9B");
            tmpTable.Add(0x9E, "KEY_0x9E");
            tmpTable.Add(0x9F, "KEY_0x9F");
            tmpTable.Add(0xA0, "KEY_0xA0");
            tmpTable.Add(0xA1, "KEY_0xA1");
            tmpTable.Add(0xA2, "KEY_0xA2");
            tmpTable.Add(0xA5, "KEY_SYSTEM_POWER");
            tmpTable.Add(0xFF, "<NONE>");
            table = tmpTable;
        }
    }
}
