using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Text;
namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ChannelTypeTable
    {
        private static Dictionary<uint, string> table = new Dictionary<uint, string>()
	    {
		    {1, "TCH/F + ACCHs"},
		    {2, "TCH/H + ACCHs"},
		    {4, "SDCCH/4 + SACCH/C4 or CBCH (SDCCH/4)"},
		    {8, "SDCCH/8 + SACCH/C8 or CBCH (SDCCH/8)"},

	    };

        public static string Lookup(uint key)
        {
		    string val=string.Empty;
		    if (!table.TryGetValue(key, out val))
		    {
			    val = "Reserved";
		    }
		    return val;
	    }
    }
}
