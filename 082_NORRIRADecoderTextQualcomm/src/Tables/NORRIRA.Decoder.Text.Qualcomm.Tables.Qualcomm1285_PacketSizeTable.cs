using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Qualcomm1285_PacketSizeTable
    {
        private static Dictionary<uint, string> table = new Dictionary<uint, string>()
	    {
            { 0u, "No rate control" },
		    { 1u, "128 bits" },
		    { 2u, "256 bits" },
		    { 3u, "512 bits" },
		    { 4u, "768 bits" },
		    { 5u, "1024 bits" },
		    { 6u, "1536 bits" },
		    { 7u, "2048 bits" },
		    { 8u, "3072 bits" },
		    { 9u, "4096 bits" },
		    { 10u, "6144 bits" },
		    { 11u, "8192 bits" },
		    { 12u, "12288 bits" }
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
