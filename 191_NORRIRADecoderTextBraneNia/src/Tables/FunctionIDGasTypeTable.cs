using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    /*
     * Class			: FunctionIDGasTypeTable
     * Description		: This is a static class of look-up table for Function GAS Type
    */
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class FunctionIDGasTypeTable
    {
        /*
         * Variable			: table
         * Description		: Dictionary for $tvpdefs.idl
        */

        static Dictionary<UInt32, string> table;

        /*
         * Function name	: NORRIRA.Decoder.Text.BraneNia.Tables.FunctionIDGasTypeTable.Lookup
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

        static FunctionIDGasTypeTable()
        {
            Dictionary<UInt32, string> temp = new Dictionary<UInt32, string>();
            temp.Add(0x00000000, dxx1n.eu6rja("bOmxiNKlh92kp28UsdirYBKHCg=="));   //-FunctionID_NoID 
            temp.Add(0x00000001, dxx1n.eu6rja("7eau9PzK3uqUoE+2gtOwdIY="));   //-FunctionID_GDM_InRoam 
            temp.Add(0x00000002, dxx1n.eu6rja("7eax88HN/KKycR6y0+CbTA=="));     //-FunctionID_GDM_AMPSCeil 
            temp.Add(0x00000003, dxx1n.eu6rja("LFIYxt+vventfl4KkuA="));   //-FunctionID_TVP_Attach 
            temp.Add(0x00000004, dxx1n.eu6rja("LFIYxuuspLi0cR6y0+CbTA=="));     //-FunctionID_TVP_AMPSCeil 
            temp.Add(0x00000005, dxx1n.eu6rja("LFIYxtK7qbqgexMVmcSwelrA/4WP"));    //-FunctionID_TVP_GlobalDSPControl 
            temp.Add(0x00000006, dxx1n.eu6rja("sejo7NvJ1d24qF+9s8q41dm68w=="));   //-FunctionID_PMM_Active 
            temp.Add(0x00000008, dxx1n.eu6rja("LFIYxrWkqbaZfh2ikdOudm3KyI+J"));     //-FunctionID_TVP_Headroom 
            table = temp;
        }
    }
}
