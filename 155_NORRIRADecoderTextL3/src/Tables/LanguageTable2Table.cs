using System.Collections.Generic;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;


namespace NORRIRA.Decoder.Text.L3.Tables
{
    [System.CodeDom.Compiler.GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public static class LanguageTable2Table
    {
        private static Dictionary<uint, string> table =
            new Dictionary<uint, string>()
            {
                { (uint)(0), "Czech" },
                { (uint)(1), "Hebrew" },
                { (uint)(2), "Arabic" },
                { (uint)(3), "Russian" },
                { (uint)(4), "Icelandic" },
                
                
            };

        public static string Lookup(uint key)
        {
            string val = string.Empty;
            if(!table.TryGetValue(key, out val))
            {
               val = "Reserved for other languages using the GSM 7 bit default alphabet";
            }

            return val;
        }
    }
}
