using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MuxPduTable
    {
        private static Dictionary<uint, string> table = new Dictionary<uint, string>()
	    {
		    { 0u, "Type 1 or Type 2" },
		    { 1u, "Type 3" },
		    { 2u, "Type 4" },
		    { 3u, "Type 5" }
	    };

        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                value = "INVALID";
            }
            return value;
        }
    }
}
