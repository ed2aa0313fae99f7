using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Text;
namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RrCauseTable
    {
        private static Dictionary<uint, string> table = new Dictionary<uint, string>()
	    {
		    {0, "Normal event"},
		    {1, "Abnormal release, unspecified"},
		    {2, "Abnormal release, channel unacceptable"},
		    {3, "Abnormal release, timer expired"},
		    {4, "Abnormal release, no activity on the radio path"},
		    {5, "Preemptive release"},
		    {6, "UTRAN configuration unknown"},
		    {8, "Handover impossible, timing advance out of range"},
		    {9, "Channel mode unacceptable"},
		    {10, "Frequency not implemented"},
		    {11, "Originator or talker leaving group call area"},
		    {12, "Lower layer failure"},
		    {65, "Call already cleared"},
		    {95, "Semantically incorrect message"},
		    {96, "Invalid mandatory information"},
		    {97, "Message type non-existent or not implemented"},
		    {98, "Message type not compatible with protocol state"},
		    {100, "Conditional IE error"},
		    {101, "No cell allocation available"},
		    {111, "Protocol error, unspecified"},

	    };

        public static string Lookup(uint key)
        {
		    string val=string.Empty;
		    if (!table.TryGetValue(key, out val))
		    {
			    val = "(Treated as) Normal event";
		    }
		    return val;
	    }
    }
}
