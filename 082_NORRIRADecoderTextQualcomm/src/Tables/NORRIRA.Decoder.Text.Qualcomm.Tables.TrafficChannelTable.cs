using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TrafficChannelTable
    {
        private static Dictionary<uint, string> table = new Dictionary<uint, string>()
	    {
		    { 0u, "RC 3 (9600 bps)" },
		    { 1u, "RC 4 (14400 bps)" },
		    { 2u, "RC 5 (16000 bps)" }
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
