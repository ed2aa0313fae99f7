using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    namespace Tables
    {
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static class Poll_PDUTable
        {
            public static string Lookup(Poll_PDU key)
            {
                string result = string.Empty;

                if(!table.TryGetValue(key, out result))
                {
                   if (Enum.IsDefined(typeof(Poll_PDU), key))
                   {
                      result = Enum.GetName(typeof(Poll_PDU), key);
                   }
                   else
                   {
                      result = "Undefined value";
                   }
                }

                return result;
            }

            private static Dictionary<Poll_PDU, string> table = new Dictionary<Poll_PDU, string>
            {
                { Poll_PDU.pdu1, "pdu1"}, 
                { Poll_PDU.pdu2, "pdu2"}, 
                { Poll_PDU.pdu4, "pdu4"}, 
                { Poll_PDU.pdu8, "pdu8"}, 
                { Poll_PDU.pdu16, "pdu16"}, 
                { Poll_PDU.pdu32, "pdu32"}, 
                { Poll_PDU.pdu64, "pdu64"}, 
                { Poll_PDU.pdu128, "pdu128"}, 
            };
        }
    }
}
