using System.Collections.Generic;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;


namespace NORRIRA.Decoder.Text.L3.Tables
{
    [System.CodeDom.Compiler.GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public static class LanguageTable4to7and9Table
    {
        private static Dictionary<uint, string> table =
            new Dictionary<uint, string>()
            {
                { (uint)(0), "GSM 7 bit default alphabet" },
                { (uint)(1), "8 bit data" },
                { (uint)(2), "UCS2 (16 bit)" },
                { (uint)(3), "Reserved" },
                
                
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
