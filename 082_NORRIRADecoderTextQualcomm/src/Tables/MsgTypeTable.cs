using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables {
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MsgTypeTable {
        private static Dictionary<NORRIRA.Decoder.Messages.Qualcomm.MsgType, string> table;
        
        public static string Lookup(NORRIRA.Decoder.Messages.Qualcomm.MsgType key) {
            
            string value = string.Empty;
            
            if (!(table.TryGetValue(key, out value)))
            {
                if (Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.Qualcomm.MsgType), key))
                {
                    value = Enum.GetName(typeof(NORRIRA.Decoder.Messages.Qualcomm.MsgType), key);
                }
                else
                {
                    value = "";
                }
            }
            
            return value;
        }
        static MsgTypeTable() {
            table = new Dictionary<NORRIRA.Decoder.Messages.Qualcomm.MsgType, string> { 
                    { NORRIRA.Decoder.Messages.Qualcomm.MsgType.Dcch, "dcch" }, 
                    { NORRIRA.Decoder.Messages.Qualcomm.MsgType.Cch, "cch" } };
        }
    }
}
