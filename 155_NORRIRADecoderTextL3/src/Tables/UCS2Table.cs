using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)")]
    public static class UCS2Table
    {
        public static string Lookup(uint key)
        {
             string value = string.Empty;
             if (!table.TryGetValue(key, out value))
             {
                 value = "The ME has no preference between the use of the default alphabet and the use of UCS2.";
             }
             return value;
        }

        private static Dictionary<uint, string> table = new Dictionary<uint, string>
            {
                { 0x0, "The ME has a preference for the default alphabet (defined in GSM 03.38) over UCS2."  }
            };
    }
}
