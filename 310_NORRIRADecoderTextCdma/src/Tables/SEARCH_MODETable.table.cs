using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Cdma.Tables
{
    // MembersToSkip (Node) - FormatBinaryData-CDMA\FTCH-CCCH\search_mode.hint
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class SEARCH_MODETable
    {
        private static Dictionary<uint, string> table;
    
        public static string Lookup(uint key)
        {
            var value = string.Empty;
            // MembersToSkip (ValueGroup) - FormatBinaryData-CDMA\FTCH-CCCH\search_mode.lookup
            // MembersToSkip (Key) - FormatBinaryData-CDMA\FTCH-CCCH\search_mode\0.key
            // DataType (Name) - FormatBinaryData-CDMA\FTCH-CCCH\search_mode\0.value=Common Channel Search
            // MembersToSkip (Value) - FormatBinaryData-CDMA\FTCH-CCCH\search_mode\0.value
            // MembersToSkip (Key) - FormatBinaryData-CDMA\FTCH-CCCH\search_mode\1.key
            // DataType (Name) - FormatBinaryData-CDMA\FTCH-CCCH\search_mode\1.value=Dedicated Channel Search
            // MembersToSkip (Value) - FormatBinaryData-CDMA\FTCH-CCCH\search_mode\1.value
            // MembersToSkip (Key) - FormatBinaryData-CDMA\FTCH-CCCH\search_mode\2.key
            // DataType (Name) - FormatBinaryData-CDMA\FTCH-CCCH\search_mode\2.value=Common Last Dedice Second Search
            // MembersToSkip (Value) - FormatBinaryData-CDMA\FTCH-CCCH\search_mode\2.value
            // MembersToSkip (ValueGroup) - FormatBinaryData-CDMA\FTCH-CCCH\search_mode.lookup
            if (!table.TryGetValue(key, out value))
            {
                value = "(not decoded)";
            }
            return value;
        }
    
        static SEARCH_MODETable()
        {
            table = new Dictionary<uint, string>()
            {
                { 0x0000, "Common Channel Search" },
                { 0x0001, "Dedicated Channel Search" },
                { 0x0002, "Common Last Dedice Second Search" },
            };
        }
    }
}
