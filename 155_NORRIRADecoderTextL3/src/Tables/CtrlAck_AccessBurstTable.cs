using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Text;
namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CtrlAck_AccessBurstTable
    {
        private static Dictionary<uint, string> table = new Dictionary<uint, string>()
	    {
		    {1, "The MS received an RLC/MAC control block addressed to itself and with RBSN=1, and did not receive an RLC/MAC control block with the same RTI value and RBSN=0"},
		    {2, "The MS received an RLC/MAC control block addressed to itself and with RBSN=0, and did not receive an RLC/MAC control block with the same RTI value and RBSN=1"},
		    {3, "The MS received two RLC/MAC control blocks with the same RTI value, one with RBSN=0 and the other with RBSN=1"},

	    };

        public static string Lookup(uint key)
        {
		    string val=string.Empty;
		    if (!table.TryGetValue(key, out val))
		    {
			    val = "(Treated as) The MS received an RLC/MAC control block addressed to itself and with RBSN=1, and did not receive an RLC/MAC control block with the same RTI value and RBSN=0";
		    }
		    return val;
	    }
    }
}
