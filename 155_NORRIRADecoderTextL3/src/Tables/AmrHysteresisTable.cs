using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Text;
namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class AmrHysteresisTable
    {
        private static Dictionary<uint, string> table = new Dictionary<uint, string>()
	    {
		    {0, "0.0 dB"},
		    {1, "0.5 dB"},
		    {2, "1.0 dB"},
		    {3, "1.5 dB"},
		    {4, "2.0 dB"},
		    {5, "2.5 dB"},
		    {6, "3.0 dB"},
		    {7, "3.5 dB"},
		    {8, "4.0 dB"},
		    {9, "4.5 dB"},
		    {10, "5.0 dB"},
		    {11, "5.5 dB"},
		    {12, "6.0 dB"},
		    {13, "6.5 dB"},
		    {14, "7.0 dB"},
		    {15, "7.5 dB"},

	    };

        public static string Lookup(uint key)
        {
		    string val=string.Empty;
		    if (!table.TryGetValue(key, out val))
		    {
			    val = "";
		    }
		    return val;
	    }
    }
}
