using System.CodeDom.Compiler;
using System.Collections.Generic;


namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)")]
    public static class CipheringKeySequenceNumber_NwToMsTable
    {
        public static string Lookup(uint key)
        {
             string value = string.Empty;
             if (!table.TryGetValue(key, out value))
             {
                 value = "Reserved";
             }
             return value;
        }

        private static Dictionary<uint, string> table = new Dictionary<uint, string>
            {
                { 0x0, "0"  },
                { 0x1, "1"  },
                { 0x2, "2"  },
                { 0x3, "3"  },
                { 0x4, "4"  },
                { 0x5, "5"  },
                { 0x6, "6"  }
            };
    }
}
