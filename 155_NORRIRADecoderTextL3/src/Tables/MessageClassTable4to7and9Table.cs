using System.Collections.Generic;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;


namespace NORRIRA.Decoder.Text.L3.Tables
{
    [System.CodeDom.Compiler.GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public static class MessageClassTable4to7and9Table
    {
        private static Dictionary<uint, string> table =
            new Dictionary<uint, string>()
            {
                { (uint)(0), "Class 0" },
                { (uint)(1), "Class 1 Default meaning: ME-specific" },
                { (uint)(2), "Class 2 (U)SIM specific message" },
                { (uint)(3), "Class 3 Default meaning: TE-specific" },
                
                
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
