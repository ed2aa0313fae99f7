using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CallTypeTable
    {
        private static Dictionary<Decoder.Messages.Qualcomm.CallType, string> table;
        static CallTypeTable() {
            table = new Dictionary<Decoder.Messages.Qualcomm.CallType, string>() {
                { Decoder.Messages.Qualcomm.CallType.NAS, @"NAS" }, 
                { Decoder.Messages.Qualcomm.CallType.AS, @"AS" }, 
            }; 
        }
        public static string Lookup(Decoder.Messages.Qualcomm.CallType key) { 
            string value = string.Empty; 
            if (!table.TryGetValue(key, out value)) { 
                if (Enum.IsDefined(typeof(Decoder.Messages.Qualcomm.CallType), key)) { 
                    value = Enum.GetName(typeof(Decoder.Messages.Qualcomm.CallType), key); 
                } else { 
                    value = @""; 
                } 
            } 
            return value; 
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CallOriginationTable
    {
        private static Dictionary<uint, string> table;
        static CallOriginationTable() {
            table = new Dictionary<uint, string>() {
                { 0, @"MobileOriginationUnconfirmedSuccess" }, 
                { 1, @"MobileOriginationConfirmedSuccess" }, 
            }; 
        }
        public static string Lookup(uint key) { 
            string value = string.Empty; 
            if (!table.TryGetValue(key, out value)) { 
                value = @""; 
            } 
            return value; 
        }
    }

}
