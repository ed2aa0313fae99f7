using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables {
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class DequeueStateTable {
        private static Dictionary<NORRIRA.Decoder.Messages.Qualcomm.DequeueState, string> table;
        
        public static string Lookup(NORRIRA.Decoder.Messages.Qualcomm.DequeueState key) {
            
            string value = string.Empty;
            
            if (!(table.TryGetValue(key, out value)))
            {
                if (Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.Qualcomm.DequeueState), key))
                {
                    value = Enum.GetName(typeof(NORRIRA.Decoder.Messages.Qualcomm.DequeueState), key);
                }
                else
                {
                    value = "";
                }
            }
            
            return value;
        }
        static DequeueStateTable() {
            Dictionary<NORRIRA.Decoder.Messages.Qualcomm.DequeueState, string> tmpTable = new Dictionary<NORRIRA.Decoder.Messages.Qualcomm.DequeueState, string>();
            tmpTable.Add(NORRIRA.Decoder.Messages.Qualcomm.DequeueState.DISABLED, "Disabled");
            tmpTable.Add(NORRIRA.Decoder.Messages.Qualcomm.DequeueState.ACCESS_ENABLED, "Enabled and Access");
            tmpTable.Add(NORRIRA.Decoder.Messages.Qualcomm.DequeueState.TXCONTROL_ENABLED, "Enabled and Txcontrol");
            tmpTable.Add(NORRIRA.Decoder.Messages.Qualcomm.DequeueState.REVERSE, "Rev Fix Rate");
            tmpTable.Add(NORRIRA.Decoder.Messages.Qualcomm.DequeueState.PILOT, "Pilot");
            tmpTable.Add(NORRIRA.Decoder.Messages.Qualcomm.DequeueState.FORWARD, "Forward");
            tmpTable.Add(NORRIRA.Decoder.Messages.Qualcomm.DequeueState.REV_WAIT, "Rev DTX");
            tmpTable.Add(NORRIRA.Decoder.Messages.Qualcomm.DequeueState.RATE_CONTROL, "Rate Control");
            table = tmpTable;
        }
    }
}
