using System.Collections.Generic;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;


namespace NORRIRA.Decoder.Text.L3.Tables
{
    [System.CodeDom.Compiler.GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public static class LanguageTable0Table
    {
        private static Dictionary<uint, string> table =
            new Dictionary<uint, string>()
            {
                { (uint)(0), "German" },
                { (uint)(1), "English" },
                { (uint)(2), "Italian" },
                { (uint)(3), "French" },
                { (uint)(4), "Spanish" },
                { (uint)(5), "Dutch" },
                { (uint)(6), "Swedish" },
                { (uint)(7), "Danish" },
                { (uint)(8), "Portuguese" },
                { (uint)(9), "Finnish" },
                { (uint)(10), "Norwegian" },
                { (uint)(11), "Greek" },
                { (uint)(12), "Turkish" },
                { (uint)(13), "Hungarian" },
                { (uint)(14), "Polish" },
                { (uint)(15), "Language unspecified" },
                
                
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
