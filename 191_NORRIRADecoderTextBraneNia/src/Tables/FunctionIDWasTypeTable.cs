using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    /*
         * Class			: FunctionIDWasTypeTable
         * Description		: This is a static class of look-up table for Function ID and Was Type 
        */
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class FunctionIDWasTypeTable
    {
        /*
         * Variable			: table
         * Description		: Dictionary for $tvpdefs.idl Function ID was type Look-up table 
        */
        static Dictionary<UInt32, string> table;

        /*
         * Function name	: NORRIRA.Decoder.Text.BraneNia.Tables.FunctionIDWasTypeTable.Lookup
         * Description		: Returns string item corresponding to the key value 
         * Input param		: System.UInt32 key
         * Output			: System.String
        */

        public static string Lookup(UInt32 key)
        {
            string item = string.Empty;
            if (table.TryGetValue(key, out item))
            {
                return item;
            }
            else
                return dxx1n.eu6rja("pcuD98S2usfGseY=");
        }

        static FunctionIDWasTypeTable()
        {
            Dictionary<UInt32, string> temp = new Dictionary<UInt32, string>();
            temp.Add(0x00000000, dxx1n.eu6rja("bOmxiNKlh92kp28UsdirYBKHCg==")); //-FunctionID_NoID
            temp.Add(0x00000001, dxx1n.eu6rja("LFIYxu6685iwtg4QheKlXXzN4w=="));  //-FunctionID_CMM_Reg_Dereg 
            temp.Add(0x00000002, dxx1n.eu6rja("LFIYxo6hwp2gsV0cj8mkQ1nc7pyP")); //-FunctionID_CMM_XCMData 
            temp.Add(0x00000003, dxx1n.eu6rja("LFIYxqqltbm+pFoQmMiyaF7G74ej")); //-FunctionID_TDM_DataControl 
            temp.Add(0x00000004, dxx1n.eu6rja("LFIYxr+mqK6waRcVmcSwelrA/4WP")); //-FunctionID_TVP_RequestDataControl 
            temp.Add(0x00000005, dxx1n.eu6rja("LFIYxseruKW3fl4KkuA=")); //-FunctionID_TVP_Attach 
            table = temp;
        }

    }
}
