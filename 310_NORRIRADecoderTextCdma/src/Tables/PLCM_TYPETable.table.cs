using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Cdma.Tables
{
    // MembersToSkip (Node) - SF2282Complete-2.15\PLCM_TYPE.hint
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class PLCM_TYPETable
    {
        private static Dictionary<uint, string> table;
    
        public static string Lookup(uint key)
        {
            var value = string.Empty;
            // MembersToSkip (ValueGroup) - SF2282Complete-2.15\PLCM_TYPE.lookup
            // MembersToSkip (Key) - SF2282Complete-2.15\PLCM_TYPE\0.key
            // DataType (Name) - SF2282Complete-2.15\PLCM_TYPE\0.value=Long Code Based on Public Long Code Mask
            // MembersToSkip (Value) - SF2282Complete-2.15\PLCM_TYPE\0.value
            // MembersToSkip (Key) - SF2282Complete-2.15\PLCM_TYPE\1.key
            // DataType (Name) - SF2282Complete-2.15\PLCM_TYPE\1.value=Long Code Based on Private Long Code Mask
            // MembersToSkip (Value) - SF2282Complete-2.15\PLCM_TYPE\1.value
            // MembersToSkip (Key) - SF2282Complete-2.15\PLCM_TYPE\2.key
            // DataType (Name) - SF2282Complete-2.15\PLCM_TYPE\2.value=Long Code Based on ESN Long Code Mask
            // MembersToSkip (Value) - SF2282Complete-2.15\PLCM_TYPE\2.value
            // MembersToSkip (Key) - SF2282Complete-2.15\PLCM_TYPE\3.key
            // DataType (Name) - SF2282Complete-2.15\PLCM_TYPE\3.value=Use Alternate Short PN Code 
            // MembersToSkip (Value) - SF2282Complete-2.15\PLCM_TYPE\3.value
            // MembersToSkip (Key) - SF2282Complete-2.15\PLCM_TYPE\4.key
            // DataType (Name) - SF2282Complete-2.15\PLCM_TYPE\4.value=Use Normal Short PN Code
            // MembersToSkip (Value) - SF2282Complete-2.15\PLCM_TYPE\4.value
            // MembersToSkip (ValueGroup) - SF2282Complete-2.15\PLCM_TYPE.lookup
            if (!table.TryGetValue(key, out value))
            {
                value = "(not decoded)";
            }
            return value;
        }
    
        static PLCM_TYPETable()
        {
            table = new Dictionary<uint, string>()
            {
                { 0x0000, "Long Code Based on Public Long Code Mask" },
                { 0x0001, "Long Code Based on Private Long Code Mask" },
                { 0x0002, "Long Code Based on ESN Long Code Mask" },
                { 0x0003, "Use Alternate Short PN Code " },
                { 0x0004, "Use Normal Short PN Code" },
            };
        }
    }
}
