using System.CodeDom.Compiler;
using System.Collections.Generic;


namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)")]
    public static class TighterCapabilityTable
    {
        public static string Lookup(uint key)
        {
             string value = string.Empty;
             if (!table.TryGetValue(key, out value))
             {
                 value = "Undefined value";
             }
             return value;
        }

        private static Dictionary<uint, string> table = new Dictionary<uint, string>
            {
                { 0x0, "TIGHTER not supported"  },
                { 0x1, "TIGHTER supported for speech and signalling channels only"  },
                { 0x2, "TIGHTER supported for speech and signalling channels and for GPRS and EGPRS, but not for EGPRS2"  },
                { 0x3, "TIGHTER supported for speech and signalling channels and for GPRS, EGPRS and EGPRS2"  }
            };
    }
}
