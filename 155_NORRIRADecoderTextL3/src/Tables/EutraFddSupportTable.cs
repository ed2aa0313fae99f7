using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class EutraFddSupportTable
    {
        private static Dictionary<uint,string> table = new Dictionary<uint, string> 
        { 
             {0,"E-UTRA FDD not supported"}, {1,"E-UTRA FDD supported"},  
        };
        public static string Lookup(uint key)
        {
            string retString = string.Empty;
            if (!table.TryGetValue(key, out retString))
            {
                retString = "Undefined value";
            }
            return retString;
        }
    }
}
