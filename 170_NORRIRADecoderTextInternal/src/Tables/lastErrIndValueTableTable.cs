using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Internal.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class lastErrIndValueTableTable
    {
        private static Dictionary<UInt32, string> table;
        
        static lastErrIndValueTableTable()
        {
            Dictionary<UInt32, string> valueTable = new Dictionary<UInt32, string>();
            
            valueTable.Add(1, "SU8_RB_SETUP_FAILURE_TRANSPORT_CH_DEL_FAILURE");
            valueTable.Add(2, "SU8_RB_INVALID DL CHANNEL CONFIGURATION");
            valueTable.Add(3, "SU8_UNKNOWN_ERROR");
            valueTable.Add(4, "SU8_INVALID_OUT_OF_ORDER_MSG");
            valueTable.Add(5, "SU8_UE_OUT_OF_BOUNDS");
            valueTable.Add(7, "SU8_FBI_RB_SETUP_FAILURE");
            valueTable.Add(8, "SU8_INVALID_TRANSPORT_FORMAT");
            valueTable.Add(16, "SU8_INVALID_DCH_COMBO");
            valueTable.Add(32, "SU8_INVALID_NUMBER_OF_TF");
            valueTable.Add(64, "LASTERR_ECIO_DEGRADATION");
            valueTable.Add(65, "LASTERR_RSCP_DEGRADATION");
            valueTable.Add(124, "LASTERR_SET_PHYSICAL_CH");
            valueTable.Add(125, "LASTERR_CREATE_RLC");
            valueTable.Add(126, "LASTERR_CREATE_PHYSICAL_CH");
            valueTable.Add(127, "LASTERR_CREATE_TRANSPORT_CH");
            
            table = valueTable;
        }
        
        public static String Lookup(UInt32 key)
        {
            String returnValue = String.Empty;
            bool found = table.TryGetValue(key, out returnValue);
            
            if(!found)
                returnValue = "Unknown lastErrIndValue";
            
            return returnValue;
        }
    }
}
