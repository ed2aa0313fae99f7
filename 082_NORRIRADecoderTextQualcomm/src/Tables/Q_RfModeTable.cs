using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Q_RfModeTable
    {
        private static Dictionary<uint, string> table = new Dictionary<uint, string>() 
        { 
            { 0, "AMPS" }, 
		    { 1, "CDMA" }, 			  
		    { 2, "HDR"  }, 			  
		    { 3, "GPS" },  		
		    { 4, "WCDMA" }, 		   
		    { 5, "GSM" },
        };

        public static String Lookup(uint key)
        {
            string rv = string.Empty;
            if (!table.TryGetValue(key, out rv))
            {
                rv = "Unknown";
            }
            return rv;
        }
    }
}
