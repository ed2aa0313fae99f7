using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)")]
    public static class CM3_DtmGprsMultiSlotClassTable
    {
        public static string Lookup(uint key)
        {
             string value = string.Empty;
             if (!table.TryGetValue(key, out value))
             {
                 value = "(Treated as) Multislot class 5 supported";
             }
             return value;
        }

        private static Dictionary<uint, string> table = new Dictionary<uint, string>
            {
                { 0x1, "Multislot class 5 supported"  },
                { 0x2, "Multislot class 9 supported"  },
                { 0x3, "Multislot class 11 supported"  }
            };
    }
}
