using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Cdma.Tables
{
    // MembersToSkip (Node) - SF2282Complete-2.15\USE_OLD_SERV_CONFIG.hint
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class USE_OLD_SERV_CONFIGTable
    {
        private static Dictionary<uint, string> table;
    
        public static string Lookup(uint key)
        {
            var value = string.Empty;
            // MembersToSkip (ValueGroup) - SF2282Complete-2.15\USE_OLD_SERV_CONFIG.fcodeenum
            // MembersToSkip (Key) - SF2282Complete-2.15\USE_OLD_SERV_CONFIG\0.key
            // DataType (Name) - SF2282Complete-2.15\USE_OLD_SERV_CONFIG\0.value=Use New Service Configuration Record
            // MembersToSkip (Value) - SF2282Complete-2.15\USE_OLD_SERV_CONFIG\0.value
            // MembersToSkip (Key) - SF2282Complete-2.15\USE_OLD_SERV_CONFIG\1.key
            // DataType (Name) - SF2282Complete-2.15\USE_OLD_SERV_CONFIG\1.value=USE_OLD_SERV_CONFIG
            // MembersToSkip (Value) - SF2282Complete-2.15\USE_OLD_SERV_CONFIG\1.value
            // DataType (Name) - SF2282Complete-2.15\USE_OLD_SERV_CONFIG\2.value=Use Old Service Configuration Record
            // DataType (Value) - SF2282Complete-2.15\USE_OLD_SERV_CONFIG\2.value=[2]
            // MembersToSkip (Value) - SF2282Complete-2.15\USE_OLD_SERV_CONFIG\2.value
            // MembersToSkip (ValueGroup) - SF2282Complete-2.15\USE_OLD_SERV_CONFIG.fcodeenum
            if (!table.TryGetValue(key, out value))
            {
                value = "(not decoded)";
            }
            return value;
        }
    
        static USE_OLD_SERV_CONFIGTable()
        {
            table = new Dictionary<uint, string>()
            {
                { 0x0000, "Use New Service Configuration Record" },
                { 0x0001, "USE_OLD_SERV_CONFIG" },
                { 0x0002, "Use Old Service Configuration Record" },
            };
        }
    }
}
