using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ImeisvRequestValueTable
    {
        private static Dictionary<uint,string> table = new Dictionary<uint, string> 
        { 
             {0,"IMEISV not requested"}, {1,"IMEISV requested"},  
        };
        public static string Lookup(uint key)
        {
            string retString = string.Empty;
            if (!table.TryGetValue(key, out retString))
            {
                retString = "(Treated as) IMEISV not requested";
            }
            return retString;
        }
    }
}
