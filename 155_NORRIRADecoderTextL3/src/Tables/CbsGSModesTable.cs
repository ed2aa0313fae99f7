using System.Collections.Generic;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;


namespace NORRIRA.Decoder.Text.L3.Tables
{
    [System.CodeDom.Compiler.GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public static class CbsGSModesTable
    {
        private static Dictionary<uint, string> table =
            new Dictionary<uint, string>()
            {
                { (uint)(0), "Display Mode: Immediate, Geographical Scope: Cell wide" },
                { (uint)(1), "Display Mode: Normal, Geographical Scope: PLMN wide" },
                { (uint)(2), "Display Mode: Normal, Geographical Scope: Location Area wide in GSM,Service Area wide in UMTS" },
                { (uint)(3), "Display Mode: Normal, Geographical Scope: Cell wide" },
                
                
            };

        public static string Lookup(uint key)
        {
            string val = string.Empty;
            if(!table.TryGetValue(key, out val))
            {
               val = "Undefined value";
            }

            return val;
        }
    }
}
