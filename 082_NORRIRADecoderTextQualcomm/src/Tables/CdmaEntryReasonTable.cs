using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CdmaEntryReasonTable
    {
        private static Dictionary<uint, string> table = new Dictionary<uint,string>()
        {
            { 0, "0: BSUPDATE"  },  			  
			{ 1, "1: IMMEDIATE" }, 			  
			{ 2, "2: TIMED"     }, 				  
			{ 3, "3: CONFIGREQ" },
        };

        public static System.String Lookup(uint key)
        {            
            System.String rv = System.String.Empty;            
            if ( !table.TryGetValue(key, out rv) ) 
            {
                rv = "Unknown";
            }
            return rv;
        }
    }
}
