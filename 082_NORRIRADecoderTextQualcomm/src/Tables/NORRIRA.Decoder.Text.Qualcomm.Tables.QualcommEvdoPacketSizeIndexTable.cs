using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommEvdoPacketSizeIndexTable
    {
        private static Dictionary<uint, string> table = new Dictionary<uint, string>()
	    {
		    { 0u, "128 bits" },
		    { 1u, "256 bits" },
		    { 2u, "512 bits" },
		    { 3u, "768 bits" },
		    { 4u, "1024 bits" },
		    { 5u, "1536 bits" },
		    { 6u, "2048 bits" },
		    { 7u, "3072 bits" },
		    { 8u, "4096 bits" },
		    { 9u, "6144 bits" },
		    { 10u, "8192 bits" },
		    { 11u, "12288 bits" },
		    { 12u, "16384 bits" }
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
