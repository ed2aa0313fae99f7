using System.CodeDom.Compiler;
using System.Collections.Generic;


namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)")]
    public static class LCS_VA_CapabilityTable
    {
        public static string Lookup(uint key)
        {
             string value = string.Empty;
             if (!table.TryGetValue(key, out value))
             {
                 value = "LCS value added location request notification capability supported";
             }
             return value;
        }

        private static Dictionary<uint, string> table = new Dictionary<uint, string>
            {
                { 0x0, "LCS value added location request notification capability not supported"  }
            };
    }
}
