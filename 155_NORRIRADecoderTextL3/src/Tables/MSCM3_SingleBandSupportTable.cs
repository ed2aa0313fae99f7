using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)")]
    public static class MSCM3_SingleBandSupportTable
    {
        public static string Lookup(uint key)
        {
             string value = string.Empty;
             if (!table.TryGetValue(key, out value))
             {
                 value = "Reserved for future use";
             }
             return value;
        }

        private static Dictionary<uint, string> table = new Dictionary<uint, string>
            {
                { 0x0, "E-GSM supported"  },
                { 0x1, "P-GSM supported"  },
                { 0x2, "GSM 1800 supported"  },
                { 0x3, "GSM 450 supported"  },
                { 0x4, "GSM 480 supported"  },
                { 0x5, "GSM 850 supported"  },
                { 0x6, "GSM 1900 supported"  },
                { 0x7, "GSM 750 supported"  },
                { 0x8, "GSM 710 supported"  },
                { 0x9, "T-GSM 810 supported"  }
            };
    }
}
